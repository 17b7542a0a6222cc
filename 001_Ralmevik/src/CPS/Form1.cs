/*
 * Converts a frequency, its unit and a cycle count into the time those cycles take, shown in a
 * scaled time unit. Button1_Click scales the frequency to hertz, takes its reciprocal as the
 * period, multiplies by the cycle count, then picks S, mS, μS or nS by size and writes the
 * formatted text to TextBox3. Intermediate values live in form fields, not locals.
 */
namespace CPS
{
    public partial class Form1
    {
        private void Button1_Click(object sender, System.EventArgs e)
        {
            this.Freq = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.ComboBox1.SelectedItem);
            this.Num_of_cycles = this.TextBox2.Text;
            this.append = "";
            // Val reads only the leading number and gives 0 for blank or non-numeric text; a zero
            // frequency has no cycle time, so the box is cleared.
            if (Microsoft.VisualBasic.Conversion.Val(this.TextBox1.Text) == 0.0d)
            {
                this.TextBox3.Text = "";
                return;
            }
            // Only the four listed units match. With no unit selected, the box is cleared.
            switch (this.Freq ?? "")
            {
                // Each unit case differs only in the factor that scales the entered number to
                // hertz.
                case "Hz":
                    this.Freq_val = Microsoft.VisualBasic.Conversion.Val(this.TextBox1.Text);
                    this.Cps = 1.0d / this.Freq_val;
                    // The period goes through decimal and back to double before the multiply, so
                    // Result is built from the double product.
                    this.Ccps = new decimal(this.Cps);
                    // A blank or non-numeric cycle count reads as 0 through Val, so Result is 0
                    // and ends in the nS branch.
                    this.Result = new decimal(System.Convert.ToDouble(this.Ccps) * Microsoft.VisualBasic.Conversion.Val(this.TextBox2.Text));
                    break;
                case "KHz":
                    // Example: 2 KHz gives Freq_val 2000 and Cps 0.0005 s; with 10 cycles Result
                    // becomes 0.005.
                    this.Freq_val = Microsoft.VisualBasic.Conversion.Val(this.TextBox1.Text) * 1000.0d;
                    this.Cps = 1.0d / this.Freq_val;
                    this.Ccps = new decimal(this.Cps);
                    this.Result = new decimal(System.Convert.ToDouble(this.Ccps) * Microsoft.VisualBasic.Conversion.Val(this.TextBox2.Text));
                    break;
                case "MHz":
                    this.Freq_val = Microsoft.VisualBasic.Conversion.Val(this.TextBox1.Text) * 1.0e6d;
                    this.Cps = 1.0d / this.Freq_val;
                    this.Ccps = new decimal(this.Cps);
                    this.Result = new decimal(System.Convert.ToDouble(this.Ccps) * Microsoft.VisualBasic.Conversion.Val(this.TextBox2.Text));
                    break;
                case "GHz":
                    this.Freq_val = Microsoft.VisualBasic.Conversion.Val(this.TextBox1.Text) * 1.0e9d;
                    this.Cps = 1.0d / this.Freq_val;
                    this.Ccps = new decimal(this.Cps);
                    this.Result = new decimal(System.Convert.ToDouble(this.Ccps) * Microsoft.VisualBasic.Conversion.Val(this.TextBox2.Text));
                    break;
                default:
                    this.TextBox3.Text = "";
                    return;
            }
            // The thresholds choose the largest unit that keeps the shown number at least 1; the
            // 0.005 example fails the first test, passes the second, and becomes 5 mS.
            if (decimal.Compare(this.Result, decimal.One) >= 0)
            {
                this.Result = this.Result;
                this.append = " S";
            }
            else if (System.Convert.ToDouble(this.Result) >= 1.0e-3d)
            {
                this.Result = decimal.Multiply(this.Result, new decimal(1000));
                this.append = " mS";
            }
            else if (System.Convert.ToDouble(this.Result) >= 1.0e-6d)
            {
                this.Result = decimal.Multiply(this.Result, new decimal(1000000));
                this.append = " μS";
            }
            else
            {
                this.Result = decimal.Multiply(this.Result, new decimal(1000000000));
                this.append = " nS";
            }
            // Values under 1e-9 s are shown in nS too, as a fraction.
            this.TextBox3.Text = Microsoft.VisualBasic.Strings.Format(this.Result, "######.######") + this.append;
        }
    }
}
