/*
 * Two Control helpers: one reads an integer from the control's text, falls back to a default and
 * marks bad input in yellow; the other lays a transparent text label over the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriveLio
{
    /// <summary>
    /// function for Control control extenssion
    /// </summary>
    //===========================  Control_PowerExtend   ========================
    public static class Control_PowerExtend
    {
        /// <summary>
        /// Only values strictly between min and max are accepted. With min 0 and max 100, "50"
        /// returns 50, but "100" returns def and resets the text to defString. The background turns
        /// yellow unless the text already equalled defString.
        /// </summary>
        public static int TextIntCheckCLF(this Control tb, int min, int max, int def, Color defColor, String defString = null)
        {
            if (defString == null)
                defString = def.ToString();
            int val = 0;
            if (Int32.TryParse(tb.Text, out val) && (val > min) && (val < max))
            {
                tb.BackColor = defColor;
                return val;
            }
            val = def;
            if (tb.Text == defString)
                tb.BackColor = defColor;
            else
                tb.BackColor = Color.Yellow;
            tb.Text = defString;
            return val;
        }
        public static void AddWaterLabelCLF(this Control control, String text, Color fc, int Left=0, int Top=0, Font font = null)
        {
            Label label = new Label();
            label.Text = text;
            // Alpha 0 makes the label background fully transparent; without a font, 32 pt bold in
            // the label's own font family is used.
            label.BackColor = Color.FromArgb(0, 255, 255, 255);
            label.ForeColor = fc;
            label.AutoSize = true;
            label.Font = font == null? new Font(label.Font.FontFamily, 32, FontStyle.Bold) :font;
            label.Left = Left;
            label.Top = Top;
            control.Controls.Add(label);
        }
    }
}
