/*
 * Resets highlighted background colours across a tree of controls. The constructor walks the tree
 * from a root into ControlList, and Apply then sets BaseColor on any listed control whose
 * BackColor equals the shared static HighlightColor. Apply does nothing when the appearance
 * setting names the Traditional layout style. A control with children is listed twice, once by its
 * parent's loop and again when its own walk begins, and TabPage children are walked twice. A
 * repeated entry only repeats a reset that changes nothing the second time.
 */
namespace App
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using static App.SettingsEnums;

    public sealed class ControlHighlighter
    {
        #region Members

        public List<Control> ControlList { get; set; }
        public static Color HighlightColor = Color.LightYellow;
        public static Color BaseColor = Color.LightGray;

        #endregion

        public ControlHighlighter(Control root)
        {
            this.ControlList = new List<Control>();
            this.CollectControls(root);
        }

        public void Apply()
        {
            this.ResetHighlight();
        }

        private void CollectControls(Control parent)
        {
            ControlList.Add(parent);

            foreach (Control control in parent.Controls)
            {
                if (control is TabPage)
                {
                    foreach (Control control2 in control.Controls)
                    {
                        this.CollectControls(control2);
                    }
                }
                ControlList.Add(control);
                if (control.Controls.Count > 0)
                {
                    this.CollectControls(control);
                }
            }
        }

        private void ResetHighlight()
        {
            string appearance = AppearanceSettings.Appearance;
            if (appearance == LayoutStyle.Traditional.ToString()) return;

            foreach (Control control in this.ControlList)
            {
                // Color equality also compares the known-colour state, so a custom colour with
                // LightYellow's ARGB value is not reset.
                if (control.BackColor == HighlightColor)
                {
                    control.BackColor = BaseColor;
                }
            }
        }
    }
}
