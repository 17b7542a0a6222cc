/*
 * Checks that Form1 divides the count in TextBox2 by the frequency in TextBox1 and shows the time
 * in μS when MHz is chosen, and that it shows nothing when no unit or no frequency is given.
 */
using System.Windows.Forms;
using CPS;
using Xunit;

namespace Ralmevik.Tests.Other
{
    public class Form1Tests
    {
        [Fact]
        public void Calculate_GivesTheTimeInItsUnitAndNoAnswerWithoutAUnitOrAFrequency()
        {
            using (var form = new Form1())
            {
                // A button clicks only when it is shown.
                form.Show();
                // The search covers nested controls, and [0] throws if no control has the name.
                Control Find(string name) => form.Controls.Find(name, true)[0];
                Find("TextBox1").Text = "8";
                ((ComboBox)Find("ComboBox1")).SelectedItem = "MHz";
                Find("TextBox2").Text = "1000";
                ((Button)Find("Button1")).PerformClick();
                // 1000 / 8 = 125, shown with its unit.
                Assert.Equal("125 μS", Find("TextBox3").Text);

                ((ComboBox)Find("ComboBox1")).SelectedIndex = -1;
                Find("TextBox1").Text = "4";
                ((Button)Find("Button1")).PerformClick();
                // With no unit chosen, the result box is emptied.
                Assert.Equal("", Find("TextBox3").Text);

                // A blank frequency has no cycle time.
                ((ComboBox)Find("ComboBox1")).SelectedItem = "MHz";
                ((Button)Find("Button1")).PerformClick();
                // 1000 / 4 = 250 once a unit is chosen again.
                Assert.Equal("250 μS", Find("TextBox3").Text);
                Find("TextBox1").Text = "";
                ((Button)Find("Button1")).PerformClick();
                Assert.Equal("", Find("TextBox3").Text);
            }
        }
    }
}
