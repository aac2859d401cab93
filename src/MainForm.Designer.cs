using System;
namespace HorizonCulling {
	public partial class MainForm : System.Windows.Forms.Form	{

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing) {
			if (disposing)
			{
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		void InitializeComponent() {
			this.PaintBox = new System.Windows.Forms.PictureBox();
			this.HeightTrackbar = new System.Windows.Forms.TrackBar();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.HeightLabel = new System.Windows.Forms.Label();
			this.ThetaLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.PaintBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HeightTrackbar)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PaintBox
			// 
			this.PaintBox.BackColor = System.Drawing.Color.White;
			this.PaintBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PaintBox.Location = new System.Drawing.Point(180, 11);
			this.PaintBox.Name = "PaintBox";
			this.PaintBox.Size = new System.Drawing.Size(200, 509);
			this.PaintBox.TabIndex = 0;
			this.PaintBox.TabStop = false;
			this.PaintBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintBox_Paint);
			// 
			// HeightTrackbar
			// 
			this.HeightTrackbar.Location = new System.Drawing.Point(12, 27);
			this.HeightTrackbar.Maximum = 430;
			this.HeightTrackbar.Minimum = 55;
			this.HeightTrackbar.Name = "HeightTrackbar";
			this.HeightTrackbar.Size = new System.Drawing.Size(162, 45);
			this.HeightTrackbar.TabIndex = 1;
			this.HeightTrackbar.TickFrequency = 12;
			this.HeightTrackbar.Value = 55;
			this.HeightTrackbar.ValueChanged += new System.EventHandler(this.HeightTrackbar_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(22, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Height:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ThetaLabel);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.HeightLabel);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(12, 211);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(148, 100);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Values";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Height:";
			// 
			// HeightLabel
			// 
			this.HeightLabel.AutoSize = true;
			this.HeightLabel.Location = new System.Drawing.Point(54, 20);
			this.HeightLabel.Name = "HeightLabel";
			this.HeightLabel.Size = new System.Drawing.Size(13, 13);
			this.HeightLabel.TabIndex = 1;
			this.HeightLabel.Text = "0";
			// 
			// ThetaLabel
			// 
			this.ThetaLabel.AutoSize = true;
			this.ThetaLabel.Location = new System.Drawing.Point(53, 43);
			this.ThetaLabel.Name = "ThetaLabel";
			this.ThetaLabel.Size = new System.Drawing.Size(13, 13);
			this.ThetaLabel.TabIndex = 3;
			this.ThetaLabel.Text = "0";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 43);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(38, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Theta:";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(392, 532);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.HeightTrackbar);
			this.Controls.Add(this.PaintBox);
			this.Name = "MainForm";
			this.Text = "Horizon Culling Test";
			((System.ComponentModel.ISupportInitialize)(this.PaintBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HeightTrackbar)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox PaintBox;
		private System.Windows.Forms.TrackBar HeightTrackbar;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label HeightLabel;
		private System.Windows.Forms.Label ThetaLabel;
		private System.Windows.Forms.Label label4;
	}
}
