/*
 * Remaps the colours of the owner window's current image from a source range to a target range in
 * a hue/chroma/white colour space. The form keeps no colour state of its own: it reads and writes
 * current, source-lower, source-upper and target-lower/upper colours and the `transform_White`
 * mode flag held on the owning `MDIMain`. The picker, copy-from-current, default and radio-button
 * handlers each change one of those shared values and then call `UpdateSelectionFields` to repaint
 * the labels and swatches. `PerformTransformButton_Click` reads the four bounds, rewrites every
 * matching pixel in place, asks the owner to refresh, and closes the form.
 */
namespace HCW_Modify.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using HCW_Class;

    public partial class Transform : Form
    {
        /// <summary>
        /// Assigned in `Transform_Load` from `Owner`, so the form must be shown with an `MDIMain`
        /// owner; every handler dereferences it.
        /// </summary>
        private MDIMain mdiMain;

        public Transform()
        {
            this.InitializeComponent();
            // Replaces the font only after `InitializeComponent` has built the layout.
            this.Font = SystemFonts.MessageBoxFont;
        }


        private void Transform_Load(object sender, EventArgs e)
        {
            // This must come before the radio button is set, because setting `Checked` raises the
            // `CheckedChanged` handlers, which use `mdiMain`.
            this.mdiMain = (MDIMain)(this.Owner);
            // If the mode is chroma, W is already unchecked and no event fires; if white, both
            // `CheckedChanged` handlers run and write the same mode back.
            this.radioButtonW.Checked = this.mdiMain.transform_White;
            this.UpdateSelectionFields();
        }


        private void PerformTransformButton_Click(object sender, EventArgs e)
        {
            int hue_delta;

            int swapper;
            int hue_tdelta;
            int horizontal_sel;
            int vertical_sel;
            int s_hue_lower;
            int s_hue_upper;
            int t_hue_lower;
            int t_hue_upper;
            int s_chroma_lower;
            int s_chroma_upper;
            int chroma_delta;
            int t_chroma_lower;
            int t_chroma_upper;
            int chroma_tdelta;
            int s_white_lower;
            int s_white_upper;
            int white_delta;
            int t_white_lower;
            int t_white_upper;
            int white_tdelta;
            HCW c;

            c = new HCW();
            // Called before any pixel is read or written.
            this.mdiMain.ChangeImage("HCW Transform");


            // Perform hue transformation for entire selected block.
            s_hue_lower = this.mdiMain.sLower_color.Hue;
            s_hue_upper = this.mdiMain.sUpper_color.Hue;
            // A lower hue above the upper one means the range wraps past 3599 to 0. For example,
            // lower 3500 and upper 100 gives 3601 + 100 - 3500 = 201 hues (3500..3599 plus
            // 0..100); lower 100 and upper 200 gives 101.
            if (s_hue_upper < s_hue_lower)
                hue_delta = 3601 + s_hue_upper - s_hue_lower;
            else
                hue_delta = 1 + s_hue_upper - s_hue_lower;
            t_hue_lower = this.mdiMain.tLower_color.Hue;
            t_hue_upper = this.mdiMain.tUpper_color.Hue;
            if (t_hue_upper < t_hue_lower)
                hue_tdelta = 3601 + t_hue_upper - t_hue_lower;
            else
                hue_tdelta = 1 + t_hue_upper - t_hue_lower;

            // chroma range
            s_chroma_lower = this.mdiMain.sLower_color.Chroma;
            s_chroma_upper = this.mdiMain.sUpper_color.Chroma;
            // Chroma and white bounds do not wrap, so reversed bounds are swapped into order and
            // the count is inclusive.
            if (s_chroma_upper < s_chroma_lower)
            {
                swapper = s_chroma_upper;
                s_chroma_upper = s_chroma_lower;
                s_chroma_lower = swapper;
            }
            chroma_delta = 1 + s_chroma_upper - s_chroma_lower;
            t_chroma_lower = this.mdiMain.tLower_color.Chroma;
            t_chroma_upper = this.mdiMain.tUpper_color.Chroma;
            if (t_chroma_upper < t_chroma_lower)
            {
                swapper = t_chroma_upper;
                t_chroma_upper = t_chroma_lower;
                t_chroma_lower = swapper;
            }
            chroma_tdelta = 1 + t_chroma_upper - t_chroma_lower;

            // white range
            s_white_lower = this.mdiMain.sLower_color.White;
            s_white_upper = this.mdiMain.sUpper_color.White;
            if (s_white_upper < s_white_lower)
            {
                swapper = s_white_upper;
                s_white_upper = s_white_lower;
                s_white_lower = swapper;
            }
            white_delta = 1 + s_white_upper - s_white_lower;
            // The target white bounds come from `W`, while the source bounds use `White`.
            t_white_lower = this.mdiMain.tLower_color.W;
            t_white_upper = this.mdiMain.tUpper_color.W;
            if (t_white_upper < t_white_lower)
            {
                swapper = t_white_upper;
                t_white_upper = t_white_lower;
                t_white_lower = swapper;
            }
            white_tdelta = 1 + t_white_upper - t_white_lower;

            // A single `HCW` instance is reused; `c.RGB(color)` reloads it from each pixel before
            // it is tested.
            for (horizontal_sel = 0;
                     horizontal_sel < this.mdiMain.current_image.Width;
                     horizontal_sel++)
            {
                for (vertical_sel = 0;
                         vertical_sel < this.mdiMain.current_image.Height;
                         vertical_sel++)

                {
                    c.RGB(this.mdiMain.current_image.GetPixel(horizontal_sel, vertical_sel));
                    // White and chroma must both fall inside the inclusive source bounds before
                    // hue is checked.
                    if ((c.White >= s_white_lower) && (c.White <= s_white_upper)
                            && (c.Chroma >= s_chroma_lower)
                            && (c.Chroma <= s_chroma_upper))
                    {
                        // In the wrapped case only hues strictly between upper and lower are
                        // skipped. For example, with 3500..100, hue 50 and hue 3550 pass and hue
                        // 200 is skipped.
                        if (s_hue_upper < s_hue_lower)
                        {
                            if ((c.Hue > s_hue_upper) && (c.Hue < s_hue_lower))
                                continue;
                        }
                        else
                        {
                            // The plain case skips anything outside [lower, upper].
                            if ((c.Hue < s_hue_lower) || (c.Hue > s_hue_upper))
                                continue;
                        }

                        // adjust C and W
                        if (this.mdiMain.transform_White == true)
                            c.TWhite = ((c.White - s_white_lower) * white_tdelta)
                                       / white_delta + t_white_lower;
                        else
                            c.TChroma = ((c.Chroma - s_chroma_lower) * chroma_tdelta)
                                        / chroma_delta + t_chroma_lower;

                        // adjust H
                        c.Hue = (((c.Hue - s_hue_lower + 3600) % 3600) * hue_tdelta)
                                / hue_delta + t_hue_lower;

                        // Counts only pixels that passed every source test and were written back.
                        this.mdiMain.pixels_changed++;
                        this.mdiMain.current_image.SetPixel(horizontal_sel, 
                                vertical_sel, c.RGB());
                    }
                }
            }
            this.mdiMain.UpdateImage();
            this.Close();
        } // End of PerformTransformButton_Click.


        private void CurrentButton_Click(object sender, EventArgs e)
        {
            // The picker's return value replaces the shared colour; the form itself keeps no copy.
            this.mdiMain.current_color = mdiMain.ColorPicker("Current",
                this.mdiMain.current_color);
            this.UpdateSelectionFields();
        }


        private void SelectLowerButton_Click(object sender, EventArgs e)
        {
            this.mdiMain.sLower_color = this.mdiMain.ColorPicker("Select Lower",
                this.mdiMain.sLower_color);
            this.UpdateSelectionFields();
        }


        private void SelectUpperButton_Click(object sender, EventArgs e)
        {
            this.mdiMain.sUpper_color = this.mdiMain.ColorPicker("Select Upper",
                this.mdiMain.sUpper_color);
            this.UpdateSelectionFields();
        }


        private void TargetLowerButton_Click(object sender, EventArgs e)
        {
            // `transform_flag` is raised only around the picker call for target colours and
            // cleared right after.
            this.mdiMain.transform_flag = true;
            this.mdiMain.tLower_color = this.mdiMain.ColorPicker("Target Lower",
                this.mdiMain.tLower_color);
            this.mdiMain.transform_flag = false;
            this.UpdateSelectionFields();
        }


        private void TargetUpperButton_Click(object sender, EventArgs e)
        {
            this.mdiMain.transform_flag = true;
            this.mdiMain.tUpper_color = this.mdiMain.ColorPicker("Target Upper",
                this.mdiMain.tUpper_color);
            this.mdiMain.transform_flag = false;
            this.UpdateSelectionFields();
        }


        private void SelectLowerCurrentButton_Click(object sender, EventArgs e)
        {
            // Copies the current colour into the existing source-lower object in place, instead of
            // assigning the reference, so the two stay independent.
            this.mdiMain.sLower_color.iHCW(this.mdiMain.current_color);
            this.UpdateSelectionFields();
        }
        

        private void SelectUpperCurrentButton_Click(object sender, EventArgs e)
        {
            this.mdiMain.sUpper_color.iHCW(this.mdiMain.current_color);
            this.UpdateSelectionFields();
        }


        private void TargetLowerCurrentButton_Click(object sender, EventArgs e)
        {
            this.mdiMain.tLower_color.iHCW(this.mdiMain.current_color);
            this.UpdateSelectionFields();
        }


        private void TargetUpperCurrentButton_Click(object sender, EventArgs e)
        {
            this.mdiMain.tUpper_color.iHCW(this.mdiMain.current_color);
            this.UpdateSelectionFields();
        }


        private void SelectLowerDefaultButton_Click(object sender, EventArgs e)
        {
            // The lower and upper defaults use the same arguments for source and target, so
            // "Default" makes both ranges identical.
            this.mdiMain.sLower_color.iHCW(0, 1, 0);
            this.UpdateSelectionFields();
        }


        private void SelectUpperDefaultButton_Click(object sender, EventArgs e)
        {
            this.mdiMain.sUpper_color.iHCW(3599, 255, 254);
            this.UpdateSelectionFields();
        }


        private void TargetLowerDefaultButton_Click(object sender, EventArgs e)
        {
            this.mdiMain.tLower_color.iHCW(0, 1, 0);
            this.UpdateSelectionFields();
        }


        private void TargetUpperDefaultButton_Click(object sender, EventArgs e)
        {
            this.mdiMain.tUpper_color.iHCW(3599, 255, 254);
            this.UpdateSelectionFields();
        }


        private void UpdateSelectionFields()
        {
            // The target component that is not being remapped is pinned: C to 255 in white mode, W
            // to 0 in chroma mode. This pinning happens on every refresh, including mode changes.
            if (this.mdiMain.transform_White == true)
            {
                mdiMain.tLower_color.C = 255;
                mdiMain.tUpper_color.C = 255;
            }
            else
            {
                this.mdiMain.tLower_color.W = 0;
                this.mdiMain.tUpper_color.W = 0;
            }                     

            // Each colour is shown twice, as text from `ToString` and as a swatch image on its
            // button.
            this.CurrentLabel.Text = mdiMain.current_color.ToString();
            this.CurrentButton.Image = mdiMain.current_color.ToImage();
            this.SelectUpperLabel.Text = mdiMain.sUpper_color.ToString();
            this.SelectUpperButton.Image = mdiMain.sUpper_color.ToImage();
            this.SelectLowerLabel.Text = mdiMain.sLower_color.ToString();
            this.SelectLowerButton.Image = mdiMain.sLower_color.ToImage();
            this.TargetUpperLabel.Text = mdiMain.tUpper_color.ToString();
            this.TargetUpperButton.Image = mdiMain.tUpper_color.ToImage();
            this.TargetLowerLabel.Text = mdiMain.tLower_color.ToString();
            this.TargetLowerButton.Image = mdiMain.tLower_color.ToImage();
        }


        private void radioButtonC_CheckedChanged(object sender, EventArgs e)
        {
            // Chroma mode is the negation of this button; the default design-time state is C
            // checked, which gives white mode off.
            this.mdiMain.transform_White = !this.radioButtonC.Checked;
            this.UpdateSelectionFields();
        }

        private void radioButtonW_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons sit in one container and are exclusive; each handler sets the mode
            // from its own button, so the order of the two events does not matter.
            this.mdiMain.transform_White = this.radioButtonW.Checked;
            this.UpdateSelectionFields();
        }
    } // End of class Transform.
} // End of namespace HCW_Modify.Forms.
