using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using Messagebox_Class;
using HCW_Class;
using XImage_Class;

using HCW_Modify.Forms;

namespace HCW_Modify
{
	public partial class MDIMain : Form
	{
		// Palettes and hue gradients.
		public HCW gradient_color = new HCW();		// HCW for fill gradient.
		public int  end_White     = 254;			// Right edge fill gradient.
		public int  end_Chroma    = 192;			// Top edge fill gradient.
		public HCW current_color  = new HCW();		// Current selected HCW for analyze.
		public HCW sUpper_color   = new HCW();		// Hue gradient upper left hcw value.
		public HCW sLower_color   = new HCW();		// Hue gradient lower left hcw value.
		public HCW tUpper_color   = new HCW();		// Hue gradient upper right hcw value.
		public HCW tLower_color   = new HCW();		// Hue gradient lower right hcw value.
		
		public bool text_flag       = false;		// True when selecting text start position.
		public bool gradient_flag   = false;		// True when selecting fill gradient start position.
		public int current_x        = 0;			// Buffered x position for text and gradient.
		public int current_y        = 0;			// Buffered y position for text and gradient.
		public bool transform_flag  = false;		// True when selecting HCW transform start position.
		public bool transform_White = false;		// Transform White(not Red) when true.

		// GIF color conversion arrays.
		private int[] GIFG = new int[] { 0, 43, 85, 128, 170, 213, 255 };
		private int[] GIFRB = new int[] { 0, 51, 102, 153, 204, 255 };
		
		// Graphics Files.
		string current_file_name   = "";				// Current file.
		string current_directory   = "";				// Save directory.
		public XImage current_image = new XImage(0, 0);	// Current image. Not the GDI+ direct bitmap.
		public string Open_Filter;						// Open filter list - filled in at load.
		public string Save_Filter;						// Save filter list - filled in at load.
		ImageCodecInfo[] Image_Encoders;				// Encoders for save.

		// New image - original, modified.
		public Blank_Form original_form;				// As form for display only.
		public Blank_Form modified_form;				// Image to be modified.
		bool modified_flag = false;						// True when changes discard are warned.
		Bitmap original_image;							// Original fixed version of current file.

		// Optional information and straightforward reports.
		public long pixels_changed    = 0;				// Counter before display.
		private long memory_last_used = 0;				// Difference since last display.

		[STAThread]

		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MDIMain());
		}

		public MDIMain()
		{
			InitializeComponent();
			Font = SystemFonts.MessageBoxFont;
		}

		private void MDIMain_Load(object sender, EventArgs e)
		{
			// Get the image encoders for save.
			Image_Encoders = ImageCodecInfo.GetImageEncoders();

			// Add encoders available from DotNET.
			foreach (ImageCodecInfo format in Image_Encoders)
			{
				// The filters are built as description and pattern pairs; the leading separator is
				// removed after the loop.
				Save_Filter += "|" + format.FormatDescription
								+"|" + format.FilenameExtension.ToLower();
				Open_Filter += ";" + format.FilenameExtension.ToLower();
			}

			// Finish the complex nature of the search filter.
			Save_Filter = Save_Filter.Substring(1);
			Open_Filter = Open_Filter.Substring(1);
			// The combined "Graphic Files" entry comes after all the encoder entries, which is why
			// the open dialog uses FilterIndex Image_Encoders.Length + 1.
			Open_Filter = Save_Filter + "|Graphic Files (" + Open_Filter + ")|"
							+ Open_Filter + "|All Files (*.*)|*.*";
		}

		private void MDIMain_Shown(object sender, EventArgs e)
		{
			// Open the file in the arguments - when used as the default file open.
			string[] arguments = Environment.GetCommandLineArgs();
			// Element 0 is the program itself, so a file passed as the first argument opens as
			// soon as the form is shown.
			if (1 < arguments.Length) FileOpen(arguments[1]);
		}

		private void MDIMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			DiscardChanges();
		}

		private void HCW_PaletteMenuItem_Click(object sender, EventArgs e)
		{
			int x, y, s;
			HCW hcw = new HCW();
			
			// Release the resources from the modified image and clear the form.
			CloseForms();		
			// 6 * 255 columns give one column per hue step; 4 * 255 + 1 rows hold the four bands
			// of 255 plus the last row.
			current_image.AllocateBitmap(6 * 255, 4 * 255 + 1);
			ReadyModified();
			
			// Replace the original title and open the new window.
			current_file_name = "HCW-Palette";
			ChangeImage(current_file_name);

			// long little widths of the hue wheel from R to R
			for (x = 0; x < current_image.Width; x++)
			{
				// Maps 1530 columns onto 3600 tenths of a degree, e.g. x 765 gives 3600 * 765 /
				// 1530 = 1800, which is 180 degrees.
				hcw.Hue = 3600 * x / 1530;					// 1530 = 6 * 255(10th degrees)

				// vertical chroma...yellow... to white... to black
				for (y = 0; y < current_image.Height; y++)
				{
					// Adds 2 for y of 510 and above, so rows 510 to 1020 land in bands 2 and 3 at
					// whole multiples of 256; e.g. y 510 gives s 512, band 2, White 255.
					s = y + 2 * (y / 510);
					switch (s / 256)
					{
						case 0: hcw.Chroma = y; break;		// increase from saturation
						case 1: hcw.White = y - 255; break;	// increase to white
						case 2: hcw.White = 765 - y; break; // decrease to black
						default: hcw.Chroma = 1020 - y; break; // decrease to no chroma
					}
					current_image.SetPixel(x, y, hcw.RGB());
				}
			}
			UpdateImage();
			ToolFileEnable();
		}

		private void HW_PaletteMenuItem_Click(object sender, EventArgs e)
		{
			int x = 0, y = 0;		// coordinate in image
			int white;				// white
			int width;				// width of chromoball
			int step;				// step of hue wheel position
			int range;				// total steps for one layer
			int top;				// top of layer
			Color color;			// each color
			HCW hcw = new HCW(Color.Red);

			// Release the resources from the modified image and clear the form.
			CloseForms();		
			current_image.AllocateBitmap(513, 616);
			ReadyModified();
			
			// Replace the original title and open the new window.
			current_file_name = "HW-Palette";
			ChangeImage(current_file_name);

			// Compose the hue wheel - start at bottom to make chromoballs.
			for (width = 1; width < 256; width++)
			{
				range = width * 6;							// hue - big boxes
				// White falls as the ring widens, so ring 1 is nearly white and ring 255 reaches
				// White 0.
				hcw.White = 255 - width;					// white
				for (step = 0; step < 6; step++)			// chromoball - little boxes
				{
					top = step * width;
					for (white = 0; white < width; white++)
					{
						// Adds the hue into tenths of a degree over the whole ring; with width 1
						// and range 6 each of the six steps gets its own hue, e.g. step 2 gives 1
						// + 3600 * 2 / 6 = 1201.
						hcw.Hue = 1 + (( 360 * 10 * (white + top)) / range);
						color = hcw.RGB();						// black to color to white
						switch (step)
						{
							// from saturation to hue
							case  0: 
								x =   256 + white;
								// Rows use 6/5 and 6/10 of the ring size, so the hexagon is
								// squashed to 0.6 of its height around the center at 307.
								y = 307 - width * 6 / 5 + white * 6 / 10;
								break;

							// from hue to hue
							case  1: 
								x =   256 + width;
								y = 307 - width * 6 / 10 + white * 6 / 5;
								break;

							// from hue to white
							case  2:
								x =   256 + width - white;
								y = 307 + width * 6 / 10 + white * 6 / 10;
								break;

							// from white to white
							case 3: 
								x =   256 - white;
								y = 307 + width * 6 / 5 - white * 6 / 10;
								break;

							// from white to hue
							case  4:
								x =   256 - width;
								y = 307 + width * 6 / 10 - white * 6 / 5;
								break;

							// from hue to saturation
							default:
								x =   256 - width + white;
								y = 307 - width * 6 / 10 - white * 6 / 10;
								break;
						}
						// Each point is drawn at y and y + 1, because the 0.6 vertical scale would
						// otherwise leave rows with gaps.
						current_image.SetPixel(x, y, color);
						current_image.SetPixel(x, y + 1, color);
					}
				}
			}

			UpdateImage();
			ToolFileEnable();
		}

		private void HC_PaletteMenuItem_Click(object sender, EventArgs e)
		{
			int x = 0, y = 0;		// coordinate in image
			int chroma;				// HC chroma
			int width;				// width of chromoball
			int step;				// step of hue wheel position
			int range;				// total steps for one layer
			int top;				// top of layer
			Color color;			// each color
			HCW hcw = new HCW();

			// Release the resources from the modified image and clear the form.
			CloseForms();		
			current_image.AllocateBitmap(513, 616);
			ReadyModified();
            
			// Replace the original title and open the new window.
			current_file_name = "HC Palette";
			ChangeImage(current_file_name);

			// Compose the hue wheel - start at bottom to make chromoballs
			for (width = 1; width < 256; width++)
			{
				range = width * 6;							// hue - big boxes
				// Chroma grows with the ring, from 1 at the center to 255 at the outer ring.
				hcw.Chroma = width;
				for (step = 0; step < 6; step++)			// chromoball - little boxes
				{
					top = step * width;						// start of layer
					for (chroma = 0; chroma < width; chroma++)
					{
						hcw.Hue = 1 + (( 360 * 10 * (chroma + top)) / range);
						color = hcw.RGB();						// black to color to white

						// using flat face (-3/10) isometric
						switch (step)
						{
							// from saturation to hue
							case 0: 
								x =   256 + chroma;
								y = 307 - width * 6 / 5 + chroma * 6 / 10;
								break;
							
							// from hue to hue
							case 1: 
								x =   256 + width;
								y = 307 - width * 6 / 10 + chroma * 6 / 5;
								break;
							
							// from hue to white
							case 2: 
								x =   256 + width - chroma;
								y = 307 + width * 6 / 10 + chroma * 6 / 10;
								break;
							
							// from white to white
							case 3: 
								x =   256 - chroma;
								y = 307 + width * 6 / 5 - chroma * 6 / 10;
								break;

							// from white to hue
							case 4: 
								x =   256 - width;
								y = 307 + width * 6 / 10 - chroma * 6 / 5;
								break;
							
							// from hue to saturation
							default: 
								x =   256 - width + chroma;
								y = 307 - width * 6 / 10 - chroma * 6 / 10;
								break;
						}
						current_image.SetPixel(x, y, color);
						current_image.SetPixel(x, y + 1, color);
					}
				}
			}

			UpdateImage();
			ToolFileEnable();
		}

		private void roundSunburstMenuItem_Click(object sender, EventArgs e)
		{
			int x = 0, y = 0; // pixel space from and to
			int i, w;		// loop index and white of pixel
			int start = 2400;	// hue offset of the sectors
			double theta;
			Color color;
			HCW hcw = new HCW(Color.Red);

			// Release the resources from the modified image and clear the form.
			CloseForms();		
			current_image.AllocateBitmap(1001, 1001);
			ReadyModified();
       
			// Replace the original title and open the new window.
			current_file_name = "Round Sunburst";
			ChangeImage(current_file_name);

			// Loop through one triangle of the square.
			for (y = 1; y <= 500; y++)
			{
				for (x = 0; x <= y; x++)
				{
					// Radian and hue
					theta = Math.Atan2(x, y);
					// theta is in radians from 0 to pi/4, so i runs from 0 to 450 tenths of a
					// degree in this one-eighth triangle.
					i = (int)(180 * 10 / Math.PI * theta);

					// White falls off with distance, in steps on every 5 degree line.
					w = (int)(y / Math.Cos(theta));
					if (w > 255) w = 0; else w = 255 - w;
					// Pixels within 0.3 degree of each 5 degree line have White rounded up to a
					// multiple of 64, with 0 raised to 16 so the line stays visible.
					if (3 > (i % 50)) // every 5 degrees
					{
						w = ((w + 63) / 64) * 64;
						if (w == 0) w = 16;
					}

					// Mirror over the square to create eight sectors.
					hcw.White = w;
					hcw.Hue = start + i; color = hcw.RGB();
					current_image.SetPixel(500 + x, 500 - y, color);
                    
					hcw.Hue = start + 900 - i; color = hcw.RGB();
					current_image.SetPixel(500 + y, 500 - x, color);
                    
					hcw.Hue = start + i + 900; color = hcw.RGB();
					current_image.SetPixel(500 + y, 500 + x, color);
                    
					hcw.Hue = start + 1800 - i; color = hcw.RGB();
					current_image.SetPixel(500 + x, 500 + y, color);
                    
					hcw.Hue = start + i + 1800; color = hcw.RGB();
					current_image.SetPixel(500 - x, 500 + y, color);
                    
					hcw.Hue = start + 2700 - i; color = hcw.RGB();
					current_image.SetPixel(500 - y, 500 + x, color);
                    
					hcw.Hue = start + i + 2700; color = hcw.RGB();
					current_image.SetPixel(500 - y, 500 - x, color);
                    
					hcw.Hue = start + 3600 - i; color = hcw.RGB();
					current_image.SetPixel(500 - x, 500 - y, color);
				}
			}
			
			UpdateImage();
			ToolFileEnable();
		}

		private void hexSunburstMenuItem_Click(object sender, EventArgs e)
		{
			int x = 0, y = 0;		// pixel space from and to
			int i,				// loop index
				j,				// loop second index
				step,			// step of hue wheel position
				range,			// total steps for one layer
				start;			// start of layer
			int n;				// step along the edge streak
			Color color;
			HCW hcw = new HCW(Color.Red);

			// Release the resources from the modified image and clear the form.
			CloseForms();		
			current_image.AllocateBitmap(1022, 511);
			ReadyModified();
            
			// Replace the original title and open the new window.
			current_file_name = "Hex Sunburst";
			ChangeImage(current_file_name);

			// Expand the Chroma as 6 triangles.
			for (i = 1; i < 256; i++)
			{
				range = i * 6;							// big boxes
				// rx is half of range, so the division below rounds to the nearest value instead
				// of truncating.
				int rx = i * 3;							// half of range

				for (step = 0; step < 6; step++)		// small boxes
				{
					start = step * i;					// beginning of layer
					for (j = 0; j < i; j++)
					{
						hcw.Hue = 600 + ( 360 * 10 * (j + start) + rx) / range;
						hcw.White = 255 - i;
						int w = 255 - i;
						// Hues that fall on a multiple of 3 degrees get White rounded up to a
						// multiple of 64, which draws the spokes.
						if (0 == hcw.Hue % 30) w = ((w + 63) / 64) * 64;
						hcw.White = w;
						color = hcw.RGB();				// from black to color center to white

						switch (step)
						{
							// from saturation to hue
							case 0: 
								x =         255 * 2 - i * 2 + j; 
								y = 255 - j;
								// Only the outer ring, i of 255, extends its color diagonally to
								// the image edge to fill the corners outside the hexagon.
								if (255 == i)
								{
									for (n = 1; n <= (x + 1) && n <= y; n++)
									{
										if (x == 0)
											current_image.SetPixel(x, y + n, color);
										if(n <= x)
											current_image.SetPixel(x - n, y - n, color);
										current_image.SetPixel(x - n + 1, y - n, color);
									}
								}
								break;
							
							// from hue to hue
							case 1: 
								x =         255 * 2 - i + j * 2;
								y = 255 - i;
								break;
							
							// from hue to white
							case 2: 
								x =         255 * 2 + i + j; 
								y = 255 - i + j;
								if (255 == i)
								{
									for (n = 1; (x + n) < current_image.Width && n <= y; n++)
									{
										current_image.SetPixel(x + n, y - n, color);
										if ((x + n + 1) < current_image.Width)
											current_image.SetPixel(x + n + 1, y - n, color);
									}
								}
								break;
							
							// from white to white
							case 3: 
								x =         255 * 2 + i * 2 - j; 
								y = 255 + j;
								if (255 == i)
								{
									for (n = 1; (x + n) < current_image.Width && (y + n) < current_image.Height; n++)
									{
										if (current_image.Width == (x + 2))
											current_image.SetPixel(x + n, y - n, color);
										current_image.SetPixel(x + n, y + n, color);
										if ((x + n + 1) < current_image.Width)
											current_image.SetPixel(x + n + 1, y + n, color);
									}
								}
								break;

							// from white to hue
							case 4: 
								x =         255 * 2 + i - j * 2;
								y = 255 + i;
								break;
							
							// from hue to saturation
							default: 
								x =         255 * 2 - i - j; 
								y = 255 + i - j;
								if (255 == i)
								{
									for (n = 1; n <= (x + 1) && (y + n) < current_image.Height; n++)
									{
										if (n <= x)
											current_image.SetPixel(x - n, y + n, color);
										current_image.SetPixel(x - n + 1, y + n, color);
									}
								}
								break;
						}

						current_image.SetPixel(x, y, color);
						// Each point is two pixels wide, since x moves in steps of two across the
						// 1022-pixel width.
						current_image.SetPixel(x + 1, y, color);
					}
				}
			}

			UpdateImage();
			ToolFileEnable();
		}

		private void openMenuItem_Click(object sender, EventArgs e)
		{			
			DiscardChanges();
			CloseForms();
			OpenFileDialog openFileDialog = new OpenFileDialog();

			// Directory or Personal
			if (0 < current_directory.Length)
				openFileDialog.InitialDirectory = current_directory;
			else
				openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			openFileDialog.Filter         = Open_Filter;  // Extensions
			// FilterIndex is 1-based, so this chooses the combined filter that follows the encoder
			// entries.
			openFileDialog.FilterIndex    = Image_Encoders.Length + 1; // Index after those
			if (DialogResult.OK != openFileDialog.ShowDialog(this)) return;

			FileOpen(openFileDialog.FileName);
		}

		void FileOpen(string filename)
		{
			// If the file exists - open it and display it.
			current_file_name      = filename;
			// Runs before the file is checked, so the directory is kept even when the file is
			// missing.
			current_directory      = Path.GetDirectoryName(Path.GetFullPath(current_file_name));
			if(!File.Exists(current_file_name)) return; // Return for missing files.
			Cursor.Current         = Cursors.WaitCursor;

			// A copy, so the file is not held open and can be saved over.
			using (Bitmap file = new Bitmap(current_file_name)) original_image = new Bitmap(file);
			current_image.AllocateBitmap(original_image);
			toolStripStatusLabel.Text = current_file_name;

			// Preserve the original for revert, and display.
			original_form             = new Blank_Form();
			original_form.MdiParent   = this;
			original_form.ClientSize  = new Size(current_image.Width, current_image.Height);
			original_form.BackgroundImage = original_image;
			original_form.Show();

			// Set the modified ready for changes.
			ReadyModified();
			// RevertToOriginal sets current_image again from original_image and clears
			// modified_flag.
			RevertToOriginal();
			OpenFileEnable(true);
		}

		private void ReadyModified()
		{
			// Finish up here to display, and store the reference to current image.
			// Closing the window is required to change the image.
			modified_form         = new Blank_Form();
			modified_form.MdiParent = this;
			modified_form.ClientSize = new Size(current_image.Width, current_image.Height);
			modified_form.BackgroundImage = current_image.Bitmap;
			modified_form.Show();
		}

		private void SaveAsMenuItem_Click(object sender, EventArgs e)
		{
			FileSaveAs();
		}

		private void FileSaveAs()
		{
			string directory, filename, extension;
			int filter_index;
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.CreatePrompt   = false;
			saveFileDialog.OverwritePrompt= true;
			
			// Directory
			directory = Path.GetDirectoryName(current_file_name) + "\\";
			saveFileDialog.InitialDirectory= directory;

			// File extension
			extension = Path.GetExtension(current_file_name);
			// With no extension, PNG is used; Substring(1) removes the dot.
			if(0 == extension.Length) extension = ".PNG";
			extension  = extension.Substring(1).ToLower();
			saveFileDialog.DefaultExt = extension;

			// Match extension to filter
			for (filter_index = 0; filter_index < Image_Encoders.Length; filter_index++)
			{
				// A match at index 0 is not counted, but encoder patterns begin with "*." so the
				// extension is never first.
				if(0 < Image_Encoders[filter_index].FilenameExtension.ToLower().IndexOf(extension))
					break;
			}
			// If no encoder matches, filter_index equals the count and the index points one past
			// the last filter.
			saveFileDialog.FilterIndex = filter_index + 1;
			
			filename = Path.GetFileNameWithoutExtension(current_file_name) + "-2";
			saveFileDialog.FileName   = filename;
			saveFileDialog.Filter     = Save_Filter;
			if (DialogResult.OK != saveFileDialog.ShowDialog(this)) return;

			// The dialog's 1-based FilterIndex picks the encoder, so the file is saved in the
			// chosen format whatever its name says.
			filter_index = saveFileDialog.FilterIndex - 1;
			Cursor.Current = Cursors.WaitCursor;
			filename = saveFileDialog.FileName;
			modified_form.BackgroundImage.Save(filename, Image_Encoders[filter_index], null);
			modified_flag = false;
		}
        
		private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
		{
			DiscardChanges();
			Close();
		}

		private void alphaMenuItem_Click(object sender, EventArgs e)
		{
			Messagebox.Show("Not yet implemented.");
		}
        
		private void whitenMenuItem_Click(object sender, EventArgs e)
		{
			int x, y, white_noise;
			white_noise = ReadInt("Background (White) noise removal level", 234, 244, 254);
			ChangeImage("Whiten level " + white_noise);

			// Loop for pixels changed from near noise to white.
			int white = Color.White.ToArgb(); long pixels;
			// Repeats full sweeps until a sweep changes nothing, so whiteness grows out from white
			// pixels across connected noise.
			pixels = 0; do
			{
				pixels = pixels_changed;
				for (x = 0; x < current_image.Width; x++)
					for (y = 0; y < current_image.Height; y++)
						if (white == current_image.GetPixel(x, y).ToArgb())
						{
							// Neighbours may lie outside the image at the border; these calls pass
							// them to XImage.GetPixel as they are.
							Whiten(x-1, y-1, white_noise);
							Whiten(x-1, y  , white_noise);
							Whiten(x-1, y+1, white_noise);
							Whiten(x+1, y-1, white_noise);
							Whiten(x+1, y  , white_noise);
							Whiten(x+1, y+1, white_noise);
							Whiten(x  , y+1, white_noise);
							Whiten(x  , y-1, white_noise);
						}
			} while (pixels < pixels_changed);

			UpdateImage();
		}

		private void Whiten(int x, int y, int noise_level)
		{
			Color c = current_image.GetPixel(x, y);
			if (Color.Black.ToArgb() == c.ToArgb()) return; // Black with black noise never changes.
			if (Color.White.ToArgb() == c.ToArgb()) return; // Already white.
			HCW hcw = new HCW(c);
			// Only pixels whiter than the chosen level turn white; pure black is left alone.
			if (noise_level < hcw.White)
			{
				current_image.SetPixel(x, y, Color.White);
				pixels_changed++;
			} 
		}

		private void blackenMenuItem_Click(object sender, EventArgs e)
		{
			int x, y, black_noise;
			black_noise = ReadInt("Background (Black) noise removal level", 16, 32, 64);
			ChangeImage("Blacken level " + black_noise);

			// Loop for pixels changed from near noise to black.
			int black = Color.Black.ToArgb(); long pixels;
			// As with Whiten, repeats until a sweep adds no black pixels.
			pixels = 0; do
			{
				pixels = pixels_changed;
				for (x = 0; x < current_image.Width; x++)
					for (y = 0; y < current_image.Height; y++)
						if (black == current_image.GetPixel(x, y).ToArgb())
						{
							Blacken(x-1, y-1, black_noise);
							Blacken(x-1, y  , black_noise);
							Blacken(x-1, y+1, black_noise);
							Blacken(x+1, y-1, black_noise);
							Blacken(x+1, y  , black_noise);
							Blacken(x+1, y+1, black_noise);
							Blacken(x  , y+1, black_noise);
							Blacken(x  , y-1, black_noise);
						}
			} while (pixels < pixels_changed);

			UpdateImage();
		}

		private void Blacken(int x, int y, int noise_level)
		{
			Color c = current_image.GetPixel(x, y);
			if (Color.Black.ToArgb() == c.ToArgb()) return; // Black with black noise never changes.
			HCW hcw = new HCW(c);
			// Pixels with chroma below the level are treated as black noise and turn black.
			if (noise_level > hcw.Chroma)
			{
				current_image.SetPixel(x, y, Color.Black);
				pixels_changed++;
			} 
		}

		private void despeckMenuItem_Click(object sender, EventArgs e)
		{
			Messagebox.Show("Not yet implemented.");
		}

		private void edgeMenuItem_Click(object sender, EventArgs e)
		{
			int x, y, i, width;
			HCW hcw = new HCW();
			width = ReadInt("Edge outline width", 1, 2, 9);
			ChangeImage("Edge " + width);

			// Runs from the widest ring inward, giving each pass a darker or lighter gray of i,
			// e.g. i 2 gives RGB 2,2,2 and 253,253,253.
			for (i = width; 0 < i; i--)
			{
				Color black = Color.FromArgb(i, i, i);
				int k = 255 - i;
				Color white = Color.FromArgb(k, k, k);

				for (x = 0; x < current_image.Width; x++)
				{
					for (y = 0; y < current_image.Height; y++)
					{
						hcw.RGB(current_image.GetPixel(x, y));
						if (i < hcw.Chroma)
						{
							// Set dark outline pixels around chroma.
							BlackEdge(x-1, y-1, black);
							BlackEdge(x-1, y  , black);
							BlackEdge(x-1, y+1, black);
							BlackEdge(x+1, y-1, black);
							BlackEdge(x+1, y  , black);
							BlackEdge(x+1, y+1, black);
							BlackEdge(x  , y+1, black);
							BlackEdge(x  , y-1, black);
						}

						if (k > hcw.White)
						{
							// Set light outline pixels around non-white.
							WhiteEdge(x-1, y-1, white);
							WhiteEdge(x-1, y  , white);
							WhiteEdge(x-1, y+1, white);
							WhiteEdge(x+1, y-1, white);
							WhiteEdge(x+1, y  , white);
							WhiteEdge(x+1, y+1, white);
							WhiteEdge(x  , y+1, white);
							WhiteEdge(x  , y-1, white);
						}
					}
				}
			}

			UpdateImage();
		}

		private void BlackEdge(int x, int y, Color black)
		{
			Color c = current_image.GetPixel(x, y);
			// This compares the Color structures themselves, and a named Color.Black is not equal
			// to an unnamed pixel with the same value, so this test differs from the ToArgb test
			// below.
			if (Color.Black == c) return; // Black outline on black background ignored.
			if (Color.Black.ToArgb() == c.ToArgb())
			{
				current_image.SetPixel(x, y, black);
				pixels_changed++;
			} 
		}

		private void WhiteEdge(int x, int y, Color white)
		{
			Color c = current_image.GetPixel(x, y);
			if (Color.Black == c) return; // White shadow on black background ignored.
			if (Color.White.ToArgb() == c.ToArgb())
			{
				current_image.SetPixel(x, y, white);
				pixels_changed++;
			} 
		}

		private void toggleBWMenuItem_Click(object sender, EventArgs e)
		{
			ChangeImage("Toggle B/W");

			for (int x = 0; x < current_image.Width; x++)
			{
				for (int y = 0; y < current_image.Height; y++)
				{
					if (Color.White.ToArgb() == current_image.GetPixel(x, y).ToArgb())
					{
						current_image.SetPixel(x, y, Color.Black);
						pixels_changed++;
					}
					else if (Color.Black.ToArgb() == current_image.GetPixel(x, y).ToArgb())
					{
						current_image.SetPixel(x, y, Color.White);
						pixels_changed++;
					}
				}
			}

			UpdateImage();
		}

		private void compressMenuItem_Click(object sender, EventArgs e)
		{
			// The mask is between 2 and 64; Compress2 rounds to the nearest multiple instead of
			// truncating as Compress1 does.
			int color_mask = ReadInt("Color mask", 2, 4, 64);
			Compress2(color_mask);
		}
        
		// Loop directly on pixels.
		private void Compress1(int color_mask)
		{
			ChangeImage("Compress " + color_mask);
			
			for (int x = 0; x < current_image.Width; x++)
			{
				for (int y = 0; y < current_image.Height; y++)
				{
					int r, g, b;
					Color c = current_image.GetPixel(x, y);
					r = c.R % color_mask;
					g = c.G % color_mask;
					b = c.B % color_mask;
					if (0 < (r + g + b)) // Only change when necessary
					{
						r = c.R - r;
						g = c.G - g;
						b = c.B - b;
						c = Color.FromArgb(r, g, b);
						current_image.SetPixel(x, y, c);
						pixels_changed++;
					}
				}
			}

			UpdateImage();
		}

		// This approach is pixel array based.
		private void Compress2(int color_mask)
		{
			ChangeImage("Compress " + color_mask);
			
			// Round each channel to the nearest multiple of the mask.
			int i, r, g, b, c;
			int[] array = current_image.Array;
			for (i = 0; i < current_image.Length; i++)
			{
				c = array[i];
				r = (c >> 16) & 0xFF;
				g = (c >>  8) & 0xFF;
				b = (c >>  0) & 0xFF;

				r = r + color_mask / 2;
				r = r - (r % color_mask);
				// Rounding up can pass 255, e.g. 250 with mask 64 gives 256, so one mask is taken
				// off to give 192.
				if (255 < r) r -= color_mask;
				g = g + color_mask / 2;
				g = g - (g % color_mask);
				if (255 < g) g -= color_mask;
				b = b + color_mask / 2;
				b = b - (b % color_mask);
				if (255 < b) b -= color_mask;
				c = (r << 16) + (g << 8) + (b << 0);
				// Sets alpha to opaque, because c holds only the RGB bits.
				array[i] = (int)(0xFF000000+c);
			}

			UpdateImage();
		}

		private void revertToOriginalMenuItem_Click(object sender, EventArgs e)
		{
			RevertToOriginal();
		}

		private void RevertToOriginal()
		{
			ChangeImage("Unmodified Working Image");
			current_image.AllocateBitmap(original_image);
			UpdateImage();
			modified_flag = false;
		}

		// Change the image to the new text. Show wait cursor.
		public void ChangeImage(string text)
		{
			Cursor.Current        = Cursors.WaitCursor;
			modified_form.Text    = text;
		}

		// Invalidate the image, so that it is redrawn. Show pixel count.
		// Pixels changed.
		public void UpdateImage()
		{
			modified_form.Invalidate();
			// Every update marks the image as changed, so closing or opening asks to save.
			modified_flag = true;
			if (0 < pixels_changed && displayPixelsChangedMenuItem.Checked)
				Messagebox.Show(String.Format("{0:#,0}", pixels_changed), 
								"Pixels changed");
			pixels_changed = 0;
		}

		private void closeMenuItem_Click(object sender, EventArgs e)
		{
			CloseForms();
		}

		public void CloseForms()
		{
			DiscardChanges();

			if (null == modified_form)			// Ignore when the form is already closed.
				return;
			
			// All children are closed together, including histograms and the original display.
			original_image = null;				// Close the image.
			original_form = null;				// Close the original display.
			modified_form = null;				// Close the modified display.
			foreach (Form mdichild in MdiChildren) mdichild.Close(); // Close gradients with one command.

			toolStripStatusLabel.Text      = "Open a graphics file to modify.";
			OpenFileEnable(false);
		}

		private void gradientSmoothMenuItem_Click(object sender, EventArgs e)
		{
			int x, y;
			int black_noise = ReadInt("Background (Black) noise level", 16, 32, 48);
			int times = ReadInt("Gradient smoothing passes", 1, 10, 20);
			ChangeImage("Gradient smooth passes " + times);
            
			while(0 < times--)
			{
				for (x = 1; x < current_image.Width - 1; x++)
					for (y = 1; y < current_image.Height - 1; y++)
					{
						// Horizontal Tilt
						Smooth(black_noise, current_image, x, y, 1, 0);

						// Vertical Tilt
						Smooth(black_noise, current_image, x, y, 1, 1); // Diagonal both ways
						Smooth(black_noise, current_image, x, y, 0, 1); // Vertical
						
						// Diagonal Tilt
						Smooth(black_noise, current_image, x, y, -1, 1);
					}
			}
            
			UpdateImage();
		}
        
		// Take one axis at a time and call slope.
		private void Smooth(int noise_level, XImage image,
							int x, int y, int dx, int dy)
		{
			// Initialize the pixels in the line.
			Color c1 = image.GetPixel(x - dx, y - dy); 
			HCW hcw1 = new HCW(c1);
			if (noise_level > hcw1.Chroma) return; // Too close to black.
			Color c2 = image.GetPixel(x     , y     ); 
			HCW hcw2 = new HCW(c2);
			if (noise_level > hcw2.Chroma) return; // Too close to black.
			Color c3 = image.GetPixel(x + dx, y + dy);
			HCW hcw3 = new HCW(c3);
			if (noise_level > hcw3.Chroma) return; // Too close to black.

			// Three ints for a line.
			int      red1 = c1.R, red2 = c2.R, red3 = c3.R;
			Slope(ref red1, ref red2, ref red3);
			int    green1 = c1.G, green2 = c2.G, green3 = c3.G;
			Slope(ref green1, ref green2, ref green3);
			int     blue1 = c1.B,  blue2 = c2.B,  blue3 = c3.B;
			Slope(ref blue1,  ref blue2,  ref blue3);
			
			image.SetPixel(x - dx, y - dy, Color.FromArgb(red1, green1, blue1));
			image.SetPixel(x     , y     , Color.FromArgb(red2, green2, blue2));   
			image.SetPixel(x + dx, y + dy, Color.FromArgb(red3, green3, blue3));   
		}

		// Three dimensions using three ints.
		private void Slope(ref int v1, ref int v2, ref int v3)
		{
			int delta1  = Math.Abs(v2 - v1);
			int slope12 = Math.Sign(v2 - v1);
			int delta2  = Math.Abs(v3 - v2);
			int slope23 = Math.Sign(v3 - v2);
			// Only lines where one of the steps is 3 or more are changed; gentler slopes are left
			// as they are.
			if (3 > delta1 && 3 > delta2) return;
			// A Tilt only happens at a peak or turn, where the first step is not flat and the
			// second step goes the other way.
			if ((0 != slope12) && (slope12 != slope23)) Tilt(slope12, ref v1, ref v2, ref v3);
		}

		// Tilt Both Ways - Double-Stroke by Density
		private void Tilt(int slope, ref int v1, ref int v2, ref int v3)
		{
			// Moves the ends toward the middle value and the middle away by twice the slope, so
			// the total stays the same; an end that would leave 0 to 255 stays put and the middle
			// takes that share back.
			v1 = v1 + slope;
			if (0 > v1 || 255 < v1)
			{
				v2 = v2 + slope;
				v1 = v1 - slope;
			}
			v2 = v2 - 2 * slope;
			v3 = v3 + slope;
			if (0 > v3 || 255 < v3)
			{
				v2 = v2 + slope;
				v3 = v3 - slope;
			}
			pixels_changed++;
		}

		private void blackWhiteMenuItem_Click(object sender, EventArgs e)
		{
			int x, y, white_limit;
			HCW hcw = new HCW();
			white_limit = ReadInt("White level", 64, 128, 254);
			ChangeImage("Black/White level " + white_limit);

			for (x = 0; x < current_image.Width; x++)
			{
				for (y = 0; y < current_image.Height; y++)
				{
					hcw.RGB(current_image.GetPixel(x, y));
					if (0 < hcw.Chroma)
						if (hcw.White < white_limit)
						{
							current_image.SetPixel(x, y, Color.Black);
							pixels_changed++;
						}
						else if(hcw.White < 255)
						{
							current_image.SetPixel(x, y, Color.White);
							pixels_changed++;
						}
				}
			}

			UpdateImage();
		}

		#region Grey Scale

		// Conventional grayscale overlaps when using floating point math.
		private void overlappingMenuItem_Click(object sender, EventArgs e)
		{
			ChangeImage("Grayscale (Overlapping)");

			for (int x = 0; x < current_image.Width; x++)
			{
				for (int y = 0; y < current_image.Height; y++)
				{
					int gray;
					Color color = current_image.GetPixel(x, y);
					gray = (int)(((color.R * 30.0 / 100)
								+ (color.G *  59.0 / 100)
								+ (color.B *  11.0 / 100)));
					current_image.SetPixel(x, y, Color.FromArgb(gray, gray, gray));
				}
			}

			UpdateImage();
		}

		// This overlapping is the simplest axis solution.
		private void reversibleMenuItem_Click(object sender, EventArgs e)
		{
			ChangeImage("Grayscale (Reversible)");

			for (int x = 0; x < current_image.Width; x++)
			{
				for (int y = 0; y < current_image.Height; y++)
				{
					int r, g, b, gray;
					Color color = current_image.GetPixel(x, y);
					// Red and blue keep 3 bits each and green 2, giving 8 bits that are spread
					// over one gray byte.
					r = color.R / 32;
					g = color.G / 64;
					b = color.B / 32;
					gray = 0;

					// Interleave three axes to two axes to bits from high to low.
					if(0 < (g & 1)) gray |= (1 << 0);
					if(0 < (b & 1)) gray |= (1 << 1);
					if(0 < (r & 1)) gray |= (1 << 2);
					if(0 < (g & 2)) gray |= (1 << 3);
					if(0 < (b & 2)) gray |= (1 << 4);
					if(0 < (r & 2)) gray |= (1 << 5);
					if(0 < (b & 4)) gray |= (1 << 6);
					if(0 < (r & 4)) gray |= (1 << 7);

					current_image.SetPixel(x, y, Color.FromArgb(gray, gray, gray));
				}
			}

			UpdateImage();
		}

		// This version needs internal code checks to prevent converting everything.
		private void undoReverseMenuItem_Click(object sender, EventArgs e)
		{
			ChangeImage("Grayscale (Undo)");

			for (int x = 0; x < current_image.Width; x++)
			{
				for (int y = 0; y < current_image.Height; y++)
				{
					int r, g, b, gray;
					Color color = current_image.GetPixel(x, y);
					r = color.R;
					g = color.G;
					b = color.B;
					// Stops at the first pixel that is not gray; pixels before it have already
					// been changed.
					if (r != g || r != b)
					{
						Messagebox.Show("Not grayscale!");
						return;
					}
					gray = r;
					r = 0;
					g = 0;
					b = 0;

					// Recombine into three axes from two axes in bits from high to low.
					if(0 < (gray & (1 << 0))) g |= (1 << 0);
					if(0 < (gray & (1 << 1))) b |= (1 << 0);
					if(0 < (gray & (1 << 2))) r |= (1 << 0);
					if(0 < (gray & (1 << 3))) g |= (1 << 1);
					if(0 < (gray & (1 << 4))) b |= (1 << 1);
					if(0 < (gray & (1 << 5))) r |= (1 << 1);
					if(0 < (gray & (1 << 6))) b |= (1 << 2);
					if(0 < (gray & (1 << 7))) r |= (1 << 2);

					r *= 32;
					g *= 64;
					b *= 32;
					current_image.SetPixel(x, y, Color.FromArgb(r, g, b));
				}
			}

			UpdateImage();
		}

		private void gIFPaletteColorConversionMenuItem_Click(object sender, EventArgs e)
		{
			ChangeImage("GIF Conversion");

			for (int x = 0; x < current_image.Width; x++)
			{
				for (int y = 0; y < current_image.Height; y++)
				{
					int r, g, b;
					Color color = current_image.GetPixel(x, y);
					// Rounds to the nearest of 6 steps, e.g. 128 gives (128 + 25) / 51 = 3, which
					// is 153.
					r = GIFRB[(color.R +  25) / 51];
					// Rounds to the nearest of 7 steps at 42.5 apart, e.g. 128 gives (1280 + 210)
					// / 425 = 3, which is 128.
					g = GIFG [(color.G *  10 + 210) /  425];
					b = GIFRB[(color.B +  25) / 51];
					current_image.SetPixel(x, y, Color.FromArgb(r, g, b));
				}
			}

			UpdateImage();
		}

		// Slow H-CW to Chroma for White with regard for minimum blue.
		private void chromaMenuItem_Click(object sender, EventArgs e)
		{
			ChangeImage("Grayscale Chroma");
			HCW hcw = new HCW();

			for (int x = 0; x < current_image.Width; x++)
			{
				for (int y = 0; y < current_image.Height; y++)
				{
					hcw.RGB(current_image.GetPixel(x, y));
					hcw.W = hcw.C;
					current_image.SetPixel(x, y, hcw.RGB());
				}
			}

			UpdateImage();
		}

		// Slow Chroma to H-White for Black.
		private void whiteToChromaMenuItem_Click(object sender, EventArgs e)
		{
			ChangeImage("Grayscale White");
			HCW hcw = new HCW();
			
			for (int x = 0; x < current_image.Width; x++)
			{
				for (int y = 0; y < current_image.Height; y++)
				{
					hcw.RGB(current_image.GetPixel(x, y));
					hcw.C = hcw.W;
					current_image.SetPixel(x, y, hcw.RGB());
				}
			}

			UpdateImage();
		}
		#endregion Grey Scale

		// Paint a square full of HCW values smoothly.
		private void hueGradientMenuItem_Click(object sender, EventArgs e)
		{
			int i, j;
			double rightHue, rightChroma, rightWhite, rightHueStep, rightChromaStep, rightWhiteStep,
				   leftHue, leftChroma, leftWhite, leftHueStep, leftChromaStep, leftWhiteStep,
				   hue, chroma, white, hueStep, chromaStep, whiteStep;
			Color color;
			HCW local = new HCW(current_color); // Find pick for edges.
			CloseForms();						// Hide only the modified image.

			Gradient gradient = new Gradient();	// Define gradient corners.
			gradient.theParent = this;
			gradient.ShowDialog();

			leftHue = sLower_color.Hue;			// Left hue.
			// Left and right edges move from the lower to the upper color over 255 steps as i goes
			// across the columns.
			leftHueStep = (sUpper_color.Hue - sLower_color.Hue) / 255.0;

			leftChroma = sLower_color.Chroma;	// Left chroma
			leftChromaStep = (sUpper_color.Chroma - sLower_color.Chroma) / 255.0;

			leftWhite = sLower_color.White;		// Left white
			leftWhiteStep = (sUpper_color.White - sLower_color.White) / 255.0;

			rightHue = tLower_color.Hue;		// Right hue
			rightHueStep = (tUpper_color.Hue - tLower_color.Hue) / 255.0;
            
			rightChroma = tLower_color.Chroma;	// Right chroma
			rightChromaStep = (tUpper_color.Chroma - tLower_color.Chroma) / 255.0;

			rightWhite = tLower_color.White;	// Right white
			rightWhiteStep = (tUpper_color.White - tLower_color.White) / 255.0;
                
			current_image = new XImage(256, 256);	// Finish up at new image
			ReadyModified();
			current_file_name = "Hue Gradient";
			ChangeImage(current_file_name);// Replace the original title
            
			for (i = 0; i < current_image.Width; i++)	// X - display horizontal
			{
				hue = leftHue;							// L
				// Within a column, j runs from the left-edge value to the right-edge value in 256
				// steps.
				hueStep = (rightHue - leftHue) / 256;
				chroma = leftChroma;
				chromaStep = (rightChroma - leftChroma) / 256;
				white = leftWhite;
				whiteStep = (rightWhite - leftWhite) / 256;
				for (j = 0; j < current_image.Width; j++)
				{
					// Truncates the doubles; with steps that go down, these casts can be passed
					// values below zero.
					local.iHCW((short)hue, (byte)chroma, (byte)white);
					color = local.RGB();
					current_image.SetPixel(i, j, color);
					hue += hueStep;
					chroma += chromaStep;
					white += whiteStep;
				}
				rightHue += rightHueStep;				// R
				rightChroma += rightChromaStep;
				rightWhite += rightWhiteStep;
				leftHue += leftHueStep;					// L
				leftChroma += leftChromaStep;
				leftWhite += leftWhiteStep;
			}

			UpdateImage();							// Update only the modified image.
			ToolFileEnable();
		}

		private void TransformMenuItem_Click(object sender, EventArgs e)
		{
			Transform transform = new Transform();
			transform.ShowDialog(this);
		}

		private void fillGradientMenuItem_Click(object sender, EventArgs e)
		{
			gradient_flag                  = true;
			toolStripStatusLabel.Text      = "Click the area for gradient fill.";
		}

		public void Gradient()
		{
			int left  , top    = 0;
			int x     , y      = 0;
			int right , bottom = 0;
			int i;
			gradient_flag = false;
			toolStripStatusLabel.Text = "";
			
			// Parameters for ending fill.
			gradient_color = ColorPicker("Select left-center fill", gradient_color);
			end_White = ReadInt("Right edge White", 0, end_White, 254);
			end_Chroma = ReadInt("Top edge Chroma", 0, end_Chroma, 254);
			double            w;
			double            slopeW;
			double            chroma;
			double            slopeC;
			Color color;
			HCW   hcw   = new HCW(gradient_color);	// Constant hue
			Color start_pixel =	current_image.GetPixel(current_x, current_y);
            
			// Search to the right.
			y = current_y;
			for (right = current_x; (right + 1) < current_image.Width; right++ )
			{
				// Range moves y to the middle of the vertical run at each column, so the
				// horizontal search follows the middle of the shape.
				Range(start_pixel, right, ref top, ref y, ref bottom);
				if (start_pixel != current_image.GetPixel(right + 1, y))
					break;
			}

			// Search to the left.
			y = current_y;
			for (left = current_x; (left - 1) >= 0; left--  )
			{
				Range(start_pixel, left, ref top, ref y, ref bottom);
				if (start_pixel != current_image.GetPixel(left - 1, y))
					break;
			}
            
			// Initial delta and slope for white.
			w = hcw.White;
			// Integer right - left is zero for a one-pixel-wide run, giving an infinite slope that
			// the clamp below limits to plus or minus 2.
			slopeW    = (end_White - w) / (right - left);
			if (  2 < slopeW ) slopeW = 2;			// Limit slope for RGB borders.
			if ( -2 > slopeW ) slopeW = -2;
            
			// Change chroma vertically and white horizontally.
			for (x = left; x <= right; x++)
			{
				Range(start_pixel, x, ref top, ref y, ref bottom);
				chroma    = gradient_color.Chroma;
				// top - y is zero when the run is one pixel tall; in double math that gives an
				// infinite slope, which the clamp below brings to plus or minus 2.
				slopeC    = (end_Chroma - chroma) / (top - y);
				if (  2 < slopeC ) slopeC = 2;
				if ( -2 > slopeC ) slopeC = -2;
                    
				// Middle row.
				hcw.Chroma = (byte)chroma;
				hcw.White = (byte)w;
				color = hcw.RGB();
				current_image.SetPixel(x, y, color);
                
				// Step chroma out from the middle.
				for (i = 1; y + i <= top; i++)
				{
					chroma += slopeC;
					hcw.Chroma = (byte)chroma;
					color = hcw.RGB();
					current_image.SetPixel(x, y + i, color);
					if ((y - i) >= (bottom))
						current_image.SetPixel(x, y - i, color);
				}
                    
				// Horizontal iteration.
				w += slopeW;
			}
			UpdateImage();
		}

		// Search up and down for the span of the start color, and center the middle.
		private void Range(Color start_pixel, int x, ref int top_y, ref int mid_y, ref int bottom_y) 
		{
			for (top_y = mid_y; (top_y + 1) < current_image.Height; top_y++ )
			{
				if (start_pixel != current_image.GetPixel(x, top_y + 1))
					break;
			}
			for (bottom_y = mid_y; bottom_y > 0; bottom_y-- )
			{
				if (start_pixel != current_image.GetPixel(x, bottom_y - 1))
					break;
			}
			// Centers mid_y between the two ends of the run, e.g. bottom 10 and top 21 give 10 +
			// 11 / 2 = 15; the caller carries this y into the next column.
			mid_y = bottom_y + (top_y - bottom_y) / 2;
		}

		private void textMenuItem_Click(object sender, EventArgs e)
		{
			text_flag                 = true;
			toolStripStatusLabel.Text = "Click the initial starting point for inserting text.";
		}

		public void TextPrint()
		{
			text_flag = false;
			toolStripStatusLabel.Text = "";
			RotateText rotateText = new RotateText();
			rotateText.ShowDialog(this);
		}

		private void StatusBarMenuItem_Click(object sender, EventArgs e)
		{
			statusBarMenuItem.Checked = !statusBarMenuItem.Checked;
			statusStrip.Visible = statusBarMenuItem.Checked;
		}

		private void displayPixelsChangedMenuItem_Click(object sender, EventArgs e)
		{
			displayPixelsChangedMenuItem.Checked = !displayPixelsChangedMenuItem.Checked;
		}

		private void colorPickerMenuItem_Click(object sender, EventArgs e)
		{
			current_color = ColorPicker("Current", current_color);
		}

		public HCW ColorPicker(string str, HCW hcw)
		{
			Picker picker = new Picker();
			picker.Value = hcw;
			picker.Text  = "Color Picker - " + str;
			picker.ShowDialog(this);
			return picker.Value;
		}

		private void memoryUsedMenuItem_Click(object sender, EventArgs e)
		{
			long memory = GC.GetTotalMemory(true);
			Messagebox.Show( String.Format("{0:#,0} bytes\r\n{1:#,0} change", 
							 memory, memory - memory_last_used ), "Memory used" );
			memory_last_used = memory;
		}

		// Find out what the hue, chroma and white distribution is for an image.
		private void analyzeSelectHueMenuItem_Click(object sender, EventArgs e)
		{
			int[] hue = new int[360];
			int[] chroma = new int[256];
			int[] white = new int[256];
			int x = 0, y = 0;
			HCW hcw = new HCW(Color.Red);

			if (current_image.Bitmap == null)
			{
				Messagebox.Show("No image!", "Analyze Select Hue"); 
				return;
			}

			Cursor.Current = Cursors.WaitCursor;

			// Collect incremental distributions.
			for (x = 0; x < current_image.Width; x++)
			{
				for (y = 0; y < current_image.Height; y++)
				{
					hcw.RGB(current_image.GetPixel(x, y));
					// Adds 180 and 3600 before the modulo so the result stays positive; only hues
					// within 36 degrees of the current color land in 0 to 359.
					int relativeHue = (hcw.Hue - current_color.Hue + 180 + 3600) % 3600;
					if (0 <= relativeHue && 359 >= relativeHue)
					{
						chroma[hcw.Chroma]++;
						white[hcw.White]++;
						if (5 < hcw.Chroma && 250 > hcw.White)
							hue[relativeHue]++;
					}
				}
			}

			DisplayAnalyze("Selected Hue Distribution", hue);
			DisplayAnalyze("Selected Chroma Distribution", chroma);
			DisplayAnalyze("Selected White Distribution", white);
		}

		private void analyzeHCWDistributionMenuItem_Click(object sender, EventArgs e)
		{
			int[] hue = new int[360];
			int[] chroma = new int[256];
			int[] white = new int[256];
			int x = 0, y = 0;
			HCW hcw = new HCW(Color.Red);

			if (current_image.Bitmap == null)
			{
				Messagebox.Show("No image!", "Analyze HCW Distribution"); 
				return;
			}

			Cursor.Current = Cursors.WaitCursor;

			// Collect incremental distributions.
			for (x = 0; x < current_image.Width; x++)
			{
				for (y = 0; y < current_image.Height; y++)
				{
					hcw.RGB(current_image.GetPixel(x, y));
					chroma[hcw.Chroma]++;
					white[hcw.White]++;
					if (5 < hcw.Chroma && 250 > hcw.White)
						hue[hcw.Hue/10]++;
				}
			}

			DisplayAnalyze("Hue Distribution", hue);
			DisplayAnalyze("Chroma Distribution", chroma);
			DisplayAnalyze("White Distribution", white);
		}

		private void DisplayAnalyze(string text, int[] range)
		{
			Blank_Form histogram;
			Bitmap result = new Bitmap(range.GetLength(0)*2, 256);
			int i, peak, height;
			Color color;
			int x, y;HCW hcw = new HCW(Color.Red);
			
			histogram = new Blank_Form();
			histogram.MdiParent     = this;
			histogram.ClientSize    = new Size(result.Width, result.Height);

			// Chroma and White leave the two ends out of the peak search.
			if (text.Contains("Hue"))
			{
				x = 0;
				y = range.GetLength(0);
				hcw.RGB(Color.Red);
			}
			else
			{
				// For chroma and white the first two and last two bins are not used to find the
				// peak, so large black or white areas do not flatten the rest.
				x = 2;
				y = range.GetLength(0) - 2;
			}

			// Find the number to adjust the histrogram to maximum height.
			peak = 1;
			for (i = x; i < y; i++)
				if (peak < range[i]) peak = range[i];

			// Adjust the count per index based on height.
			for (i = 0; i < range.GetLength(0); i++)
			{
				height = (range[i] * 255) / peak;
				// Any bin that is not empty keeps at least a height of 1.
				if ((0 == height) && (0 < range[i]))
					range[i] = 1;
				else
					range[i] = height;
			}

			// Set the array outside to top of the histogram height.
			for (i = 0; i < x; i++)
			{
				// Bins left out of the peak search can be taller than 255 and are cut to the top
				// of the chart.
				if (255 < range[i]) range[i] = 255;
			}
			for (i = y; i < range.GetLength(0); i++)
			{
				if (255 < range[i]) range[i] = 255;
			}

			// Draw the background.
			for (x = 0; x < result.Width; x++)
			{
				for (y = 0; y < result.Height; y++)
				{
					if ((0 == x % 16) || (0 == y %16))
						if ((0 == x % 64) || (0 == y %64))
							color = Color.White;
						else
							color = Color.Gray;
					else
						color = Color.Black;

					result.SetPixel(x, 255 - y, color);
				}
			}

			// Draw the bars in color.
			for (x = 0; x < result.Width; x += 2)
			{
				if (text.Contains("Hue"))
				{
					if (text.Contains("Select"))
						hcw.Hue = x/2 + current_color.Hue - 180;
					else
						hcw.Hue = x * 5;
				}

				for (y = 0; y < range[x/2]; y++)
				{
					result.SetPixel(x, 255 - y, hcw.RGB());
					result.SetPixel(x + 1, 255 - y, hcw.RGB());
				}
			}

			histogram.BackgroundImage = result;
			histogram.Text = text;

			histogram.Show();
		}

		private void CascadeMenuItem_Click(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.Cascade);
		}

		private void TileVerticalMenuItem_Click(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.TileVertical);
		}

		private void TileHorizontalMenuItem_Click(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void ArrangeIconsMenuItem_Click(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.ArrangeIcons);
		}

		private void CloseAllMenuItem_Click(object sender, EventArgs e)
		{
			DiscardChanges();
			CloseForms();
		}

		private void contentsMenuItem_Click(object sender, EventArgs e)
		{
			Process process = new Process();
			
			// Prepare the process to run
			process.StartInfo.FileName = "http://www.colorpapers.example/Professional/Papers/ColorHCW/HCW-Modify.html";
			process.Start();
		}

		// Process Local presentation.
		private void localContentsMenuItem_Click(object sender, EventArgs e)
		{
			string HTML = AppDomain.CurrentDomain.BaseDirectory + "\\HCW-Modify.html";
			if (!File.Exists(HTML))
			{
				string[] r = { "Open online location", "and save a local copy to this", "location." };
				File.WriteAllLines(HTML, r);
			}
			Process process = new Process();
			
			// Prepare the process to run
			process.StartInfo.FileName = HTML;
			process.Start();
		}

		private void aboutMenuItem_Click(object sender, EventArgs e)
		{
			AboutBox about = new AboutBox();
			about.ShowDialog();
		}
        
		private void OpenFileEnable(bool flag)
		{
			editMenu.Enabled = flag;
			revertToOriginalMenuItem.Enabled = flag;
			closeMenuItem.Enabled = flag;
			saveAsMenuItem.Enabled = flag;
		}

		private void ToolFileEnable()
		{
			toolStripStatusLabel.Text = current_file_name;
			editMenu.Enabled = true;
			closeMenuItem.Enabled = true;
			saveAsMenuItem.Enabled = true;
		}

		// Discard changes by saving them - where documents are discarded by default.
		private void DiscardChanges()
		{
			if (modified_flag)
				if (DialogResult.Yes == Messagebox.Show("Save modified image?", "Modified image not saved", 
															 MessageBoxButtons.YesNo)) 
				{
					FileSaveAs();
				}
			// Cleared after the choice, so a "No" answer drops the changes without asking again.
			modified_flag = false;
		}
        
		// Read an int from a dialog.
		private int ReadInt(string prompt, int minimum, int start, int maximum)
		{
			InputInt input = new InputInt();
			input.Prompt = prompt;
			input.Minimum = minimum;
			input.Maximum = maximum;
			input.Start = start;       
			input.ShowDialog();
			// The dialog returns its value in Start.
			return input.Start;
		}
	}
}
