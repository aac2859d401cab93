/*
 * Draws a side view of a camera above a circle and computes the horizon angle theta = acos(radius
 * / height) in degrees. The trackbar handler stores the new height, calls Recalculate to place the
 * circle and camera in PaintBox pixels and update fTheta, refreshes the labels, then invalidates
 * the box. Paint reads the shared fCircle and fCamera fields, so Recalculate must run before any
 * paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HorizonCulling
{
	public partial class MainForm : Form
	{
		double fRadius = 50;
		double fHeight = 150;
		Point fCircle;
		Point fCamera;
		double fTheta;
		
		public MainForm()
		{
			InitializeComponent();
			
			// Moving the trackbar from its designer value of 55 to 150 raises ValueChanged, which
			// also fills in the labels.
			HeightTrackbar.Value = (int)fHeight;
			
			Recalculate();
		}
		
		/// <summary>
		/// The circle sits centered horizontally with its bottom 5 px above the box edge. Screen Y
		/// grows downward, so the camera is above the circle at Y minus height. With the 200x509
		/// box and h=150, the circle is at (100,454) and the camera at (100,304).
		/// </summary>
		void Recalculate()
		{
			fCircle.X = PaintBox.Size.Width / 2;
			fCircle.Y = PaintBox.Size.Height - (int)fRadius - 5;
			fCamera.X = fCircle.X;
			fCamera.Y = fCircle.Y - (int)fHeight;
			
			// The trackbar minimum of 55 is above the radius of 50, so the acos argument stays
			// below 1. For example, 50/150 gives about 70.529°.
			fTheta = Math.Acos(fRadius / fHeight) * (180 / Math.PI);
		}
		
		void PaintBox_Paint(object sender, PaintEventArgs e)
		{
			// camera
			e.Graphics.FillEllipse(Brushes.Black, fCamera.X - 2, fCamera.Y - 1, 4, 4);
			e.Graphics.DrawString("c", Font, Brushes.Black, fCamera.X - 5, fCamera.Y - 19 );
			
			// circle (in this case it's a sphere viewed from the front)
			e.Graphics.FillEllipse(Brushes.Black, fCircle.X - 2, fCircle.Y - 2, 4, 4);
			e.Graphics.DrawEllipse(Pens.Black, fCircle.X - (int)fRadius, fCircle.Y - (int)fRadius, (int)fRadius * 2, (int)fRadius * 2);
			
			// height
			e.Graphics.DrawLine(Pens.Black, fCamera, fCircle);
			e.Graphics.DrawString("h", Font, Brushes.Black, fCamera.X - 12, fCamera.Y + (fCircle.Y - fCamera.Y) / 2 - 10 );

			// p
			Point iH = new Point((int)fRadius,  0);
			Point iP = new Point();
			double iRotRad = 45 * (Math.PI / 180);
			// Rotating (r,0) by 45° and truncating to int gives (35,35), a point below and to the
			// right of the center.
			iP.X = (int)(iH.X * Math.Cos(iRotRad) - iH.Y * Math.Sin(iRotRad));
			iP.Y = (int)(iH.X * Math.Sin(iRotRad) + iH.Y * Math.Cos(iRotRad));
			iP.X += fCircle.X;
			iP.Y += fCircle.Y;

			e.Graphics.FillEllipse(Brushes.Black, iP.X - 2, iP.Y - 2, 4, 4);
			e.Graphics.DrawLine(Pens.Black, fCircle, iP);
			e.Graphics.DrawString("p", Font, Brushes.Black, fCircle.X + (iP.X - fCircle.X) / 2 - 12, fCircle.Y + (iP.Y - fCircle.Y) / 2);

			// r
			iRotRad = ( Math.Acos(fRadius / fHeight) - (Math.PI / 2) );
			iH = new Point((int)fRadius,  0);
			iP.X = (int)(iH.X * Math.Cos(iRotRad) - iH.Y * Math.Sin(iRotRad));
			iP.Y = (int)(iH.X * Math.Sin(iRotRad) + iH.Y * Math.Cos(iRotRad));
			iP.X += fCircle.X;
			iP.Y += fCircle.Y;
			
			e.Graphics.FillEllipse(Brushes.Black, iP.X - 2, iP.Y - 2, 4, 4);
			e.Graphics.DrawLine(Pens.Black, fCircle, iP);
			e.Graphics.DrawString("r", Font, Brushes.Black, fCircle.X + (iP.X - fCircle.X) / 2, fCircle.Y + (iP.Y - fCircle.Y) / 2);
			
			// ray of curvature
			Vector iROC_floor = new Vector(iP.X, iP.Y, 0);
			Vector iROC_cam = new Vector(fCamera.X, fCamera.Y, 0);
			Vector iROC_dist = new Vector(iROC_floor.X - iROC_cam.X, iROC_floor.Y - iROC_cam.Y, 0);
			double iROC_length = iROC_dist.Length();
			iROC_dist.Normalize();
			iROC_length = 55;
			iP.X = (int)(iROC_dist.X * iROC_length);
			iP.Y = (int)(iROC_dist.Y * iROC_length);
			iP.X = iP.X + (int)iROC_floor.X;
			iP.Y = iP.Y + (int)iROC_floor.Y;
			e.Graphics.DrawLine(Pens.DarkGray, fCamera, iP);
			
			
			// second ray of curvature
			iH = new Point((int)fRadius,  0);
			iP.X = (int)(iH.X * Math.Cos(iRotRad) - iH.Y * Math.Sin(iRotRad));
			iP.Y = (int)(iH.X * Math.Sin(iRotRad) + iH.Y * Math.Cos(iRotRad));
			// The X offset is mirrored about the center, reusing iRotRad from the r section, to
			// give the left tangent point.
			iP.X = fCircle.X - iP.X;
			iP.Y = iP.Y + fCircle.Y;
			e.Graphics.FillEllipse(Brushes.Black, iP.X - 2, iP.Y - 2, 4, 4);
			iROC_floor = new Vector(iP.X, iP.Y, 0);
			iROC_cam = new Vector(fCamera.X, fCamera.Y, 0);
			iROC_dist = new Vector(iROC_floor.X - iROC_cam.X, iROC_floor.Y - iROC_cam.Y, 0);
			iROC_length = iROC_dist.Length();
			iROC_dist.Normalize();
			iROC_length = 55;
			iP.X = (int)(iROC_dist.X * iROC_length);
			iP.Y = (int)(iROC_dist.Y * iROC_length);
			iP.X = iP.X + (int)iROC_floor.X;
			iP.Y = iP.Y + (int)iROC_floor.Y;
			e.Graphics.DrawLine(Pens.DarkGray, fCamera, iP);
			
			//theta
			iP.X = fCircle.X + 3;
			iP.Y = fCircle.Y - 20;
			e.Graphics.DrawString("θ", Font, Brushes.Black, iP);
		}
		
		void HeightTrackbar_ValueChanged(object sender, EventArgs e)
		{
			fHeight = HeightTrackbar.Value;
			// Recalculate runs before the labels are set because ThetaLabel reads the fTheta it
			// updates.
			Recalculate();
			HeightLabel.Text = fHeight.ToString("n0");
			ThetaLabel.Text = fTheta.ToString("##0.000");
			PaintBox.Invalidate();
		}
	}
}
