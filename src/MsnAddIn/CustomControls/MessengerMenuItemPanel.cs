using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace MsnAddIn
{
	public class MessengerMenuItemPanel : Panel
	{
		public MessengerMenuItemPanel()
		{
			// Double buffering with all painting in WM_PAINT avoids flicker, and ResizeRedraw
			// repaints on every resize.
			this.DoubleBuffered = true;
			this.SetStyle(ControlStyles.ResizeRedraw |
				ControlStyles.AllPaintingInWmPaint, true);
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.BackColor = System.Drawing.Color.Transparent;
			floatingImagePictureBox.Location = _FLOATING_IMAGE_OFFSET;
			// With the designer size of 33x47 and an overlap box of 10x10, this puts the box at
			// (23, 0), the top right corner. It is placed only here, so later size changes do not
			// move it.
			overlapImagePictureBox.Location = new System.Drawing.Point(this.Width - this.overlapImagePictureBox.Width, 0);
			this.Controls.Add(this.floatingImagePictureBox);
			this.Controls.Add(this.overlapImagePictureBox);
			// Keeps the overlap image drawn above the floating image where the two meet.
			overlapImagePictureBox.BringToFront();
		}

		/// <summary>
		/// The floating image smaller the panel , that appears top of the panel. Designers can use 
		/// this, to show images (like in Outlook Today)
		/// </summary>
		public Image FloatingImage
		{
			get
			{
				return (floatingImagePictureBox.Image);
			}
			set
			{
				floatingImagePictureBox.Image = value;
				// A null image clears the picture but keeps the old box size.
				if (value != null)
				{
					floatingImagePictureBox.Size = value.Size;
					this.Invalidate();
				}
			}
		}

		/// <summary>
		/// status image appears in upper right location 
		/// </summary>
		public Image OverlapImage
		{
			get
			{
				return (overlapImagePictureBox.Image);
			}
			set
			{
				overlapImagePictureBox.Image = value;
				if (value != null)
				{
					((Bitmap)overlapImagePictureBox.Image).MakeTransparent(_transparencyColor);
					this.Invalidate();
				}
			}
		}

		/// <summary>
		/// You have to specify your transparency color,If you want transparency 
		/// for your images. The Default is Magenta.
		/// </summary>
		public Color TransparencyColor
		{
			get
			{
				return _transparencyColor;
			}
			set
			{
				_transparencyColor = value;
				// Re-applies the new color to images already set. The floating image is never made
				// transparent.
				if (overlapImagePictureBox.Image != null)
					((Bitmap)overlapImagePictureBox.Image).MakeTransparent(_transparencyColor);
				if (BackgroundImage != null)
					((Bitmap)BackgroundImage).MakeTransparent(_transparencyColor);
				this.Invalidate();
			}
		}

		/// <summary>
		/// You can set the offset for the Floating Image
		/// Default is 0,0 (Location of Floating Image is in the top left of 
		/// the control )
		/// </summary>
		public Point FloatingImageOffset
		{
			get
			{
				return floatingImagePictureBox.Location;
			}
			set
			{
				floatingImagePictureBox.Location = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Background image appears as the Background of the whole control
		/// </summary>
		public override Image BackgroundImage
		{
			get
			{
				return base.BackgroundImage;
			}
			set
			{
				base.BackgroundImage = value;
				if (value != null)
					((Bitmap)BackgroundImage).MakeTransparent(_transparencyColor);
				this.Invalidate();
			}
		}

		private Point _FLOATING_IMAGE_OFFSET = new Point(0, 0);

		private Color _transparencyColor = Color.Magenta;

		public PictureBox floatingImagePictureBox;

		public PictureBox overlapImagePictureBox;

		#region Method for Initializing Component

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.floatingImagePictureBox = new PictureBox();
			this.overlapImagePictureBox = new PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.floatingImagePictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.overlapImagePictureBox)).BeginInit();
			// 
			// floatingImagePictureBox
			// 
			this.floatingImagePictureBox.BackColor = System.Drawing.Color.Transparent;
			this.floatingImagePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.floatingImagePictureBox.Location = new System.Drawing.Point(0, 0);
			this.floatingImagePictureBox.Name = "floatingImagePictureBox";
			this.floatingImagePictureBox.Size = new System.Drawing.Size(30, 30);
			this.floatingImagePictureBox.TabIndex = 0;
			this.floatingImagePictureBox.TabStop = false;
			// 
			// overlapImagePictureBox
			// 
			this.overlapImagePictureBox.BackColor = System.Drawing.Color.Transparent;
			this.overlapImagePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.overlapImagePictureBox.Location = new System.Drawing.Point(0, 0);
			this.overlapImagePictureBox.Name = "overlapImagePictureBox";
			this.overlapImagePictureBox.Size = new System.Drawing.Size(10, 10);
			this.overlapImagePictureBox.TabIndex = 0;
			this.overlapImagePictureBox.TabStop = false;
			// 
			// MessengerMenuItemPanel
			// 
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Size = new System.Drawing.Size(33, 47);
			((System.ComponentModel.ISupportInitialize)(this.floatingImagePictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.overlapImagePictureBox)).EndInit();

		}

		#endregion
	} //EOC
}
