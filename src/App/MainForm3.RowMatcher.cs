/*
 * Holds the criteria for finding one row in a MainForm3 grid. A RowMatcher stores one expected
 * text and two expected numbers, and Matches tests a DataGridViewRow against all three.
 */
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm3 : Form
    {
        private sealed class RowMatcher
        {
            public string ExpectedText;
            public double ExpectedValue;
            public double ExpectedLimit;

            /// <summary>
            /// Checks run left to right and stop at the first failure. The first cell's text must
            /// equal ExpectedText by ordinal comparison. The next two cells are parsed as doubles
            /// with the current culture and compared exactly, so "2.50" matches 2.5, while an empty
            /// or unparsable cell gives false.
            /// </summary>
            internal bool Matches(DataGridViewRow row)
            {
                double value, limit;
                bool matched = false; 
                if (System.Convert.ToString(row.Cells[ResourceData.ReadInt32(38700)].Value) == this.ExpectedText && 
                    double.TryParse(System.Convert.ToString(row.Cells[ResourceData.ReadInt32(38704)].Value), out value) && 
                        this.ExpectedValue == value && double.TryParse(System.Convert.ToString(row.Cells[ResourceData.ReadInt32(38708)].Value), out limit)) 
                    matched = this.ExpectedLimit == limit;
                else
                    matched = false; 
                return matched;
            }
        }
    }
}
