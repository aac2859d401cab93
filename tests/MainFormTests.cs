/*
 * Tests build a MainForm, find its controls by name, and check the height and angle labels and the
 * grey rays painted in the picture box. The ray test rebuilds the form's layout: a circle of
 * radius 50, a camera 150 pixels above its centre, and the two tangent points the rays must pass
 * through.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace HorizonCulling
{
	public class MainFormTests
	{
		/// <summary>
		/// Searches nested controls too, and throws if no control has that name.
		/// </summary>
		static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}
		
		[Fact]
		public void StartShowsHeightAndTheta()
		{
			using (MainForm form = new MainForm())
			{
				Assert.Equal("150", Find<Label>(form, "HeightLabel").Text);
				// 70.529 is acos(50/150) in degrees, just as 60.000 below is acos(50/100).
				Assert.Equal("70.529", Find<Label>(form, "ThetaLabel").Text);
			}
		}
		
		[Fact]
		public void SliderSetsHeightAndTheta()
		{
			using (MainForm form = new MainForm())
			{
				Find<TrackBar>(form, "HeightTrackbar").Value = 100;
				Assert.Equal("100", Find<Label>(form, "HeightLabel").Text);
				Assert.Equal("60.000", Find<Label>(form, "ThetaLabel").Text);
			}
		}
		
		/// <summary>
		/// True if any pixel in the 3x3 block around the point is DarkGray.
		/// </summary>
		static bool GreyNear(Bitmap bitmap, double x, double y)
		{
			for (int iX = (int)x - 1; iX <= (int)x + 1; iX++)
				for (int iY = (int)y - 1; iY <= (int)y + 1; iY++)
					if (bitmap.GetPixel(iX, iY).ToArgb() == Color.DarkGray.ToArgb())
						return true;
			return false;
		}
		
		[Fact]
		public void RaysLeaveCameraThroughTangentPointsAndEndPastThem()
		{
			using (MainForm form = new MainForm())
			{
				PictureBox box = Find<PictureBox>(form, "PaintBox");
				Bitmap bitmap = new Bitmap(box.Width, box.Height);
				box.DrawToBitmap(bitmap, new Rectangle(Point.Empty, box.Size));
				
				// Client area offset by the border; circle centre and camera as the form places them.
				int iBorder = (box.Width - box.ClientSize.Width) / 2;
				double iCx = box.ClientSize.Width / 2 + iBorder;
				double iCy = box.ClientSize.Height - 55 + iBorder;
				double iTheta = Math.Acos(50.0 / 150);
				// This is the vector from the camera to the tangent point, about (47.14, 133.33),
				// with length 141.42, which equals sqrt(150² - 50²).
				double iTx = 50 * Math.Sin(iTheta), iTy = 150 - 50 * Math.Cos(iTheta);
				double iLength = Math.Sqrt(iTx * iTx + iTy * iTy);
				foreach (int iSide in new[] { 1, -1 })
				{
					// 50 pixels past the tangent point the ray is drawn, 62 pixels past it it has ended.
					Assert.True(GreyNear(bitmap, iCx + iSide * iTx * (1 + 50 / iLength), iCy - 150 + iTy * (1 + 50 / iLength)));
					Assert.False(GreyNear(bitmap, iCx + iSide * iTx * (1 + 62 / iLength), iCy - 150 + iTy * (1 + 62 / iLength)));
				}
			}
		}
	}
}
