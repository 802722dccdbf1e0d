using System.Drawing;

namespace App
{
    /// <summary>
    /// Colours and texts of the feedback the forms give: message box title, clean/dirty state, text box validation.
    /// </summary>
    public sealed class AppTheme
    {
        /// <summary>
        /// caption of every message box
        /// </summary>
        public static readonly string MessageBoxTitle = "DragonII Merge";

        /// <summary>
        /// file filter of the save dialog of the PDF report export
        /// </summary>
        public static readonly string PdfFileFilter = "PDF files (*.pdf)|*.pdf";

        /// <summary>
        /// Back colour for the clean state; DirtyColor is its counterpart for the dirty state.
        /// </summary>
        public static readonly Color CleanColor = Color.White;

        public static readonly Color DirtyColor = Color.Yellow;

        /// <summary>
        /// save button or warning label while there are unsaved edits
        /// </summary>
        public static readonly Color SaveChangesColor = Color.PaleTurquoise;

        /// <summary>
        /// save button after save or revert
        /// </summary>
        public static readonly Color DefaultButtonColor = SystemColors.Control;

        public static readonly Color GoodTextBoxBackColor = Color.White;

        /// <summary>
        /// Text box back colour for a value that fails validation; GoodTextBoxBackColor and
        /// WarningTextBoxBackColor are the other two states.
        /// </summary>
        public static readonly Color BadTextBoxBackColor = Color.LightPink;

        public static readonly Color WarningTextBoxBackColor = Color.Khaki;

        /// <summary>
        /// text of the chart axes toggle button when the axes are swapped (ChartSettings.ToggleEnabled)
        /// </summary>
        public static readonly string ToggledText = "Axes: Swapped";

        /// <summary>
        /// Toggle button text when the axes are not swapped; it pairs with ToggledText.
        /// </summary>
        public static readonly string UntoggledText = "Axes: Normal";
    }
}
