using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ralmevik.Tests
{
    /// <summary>
    /// Answers the message boxes an action opens. Under Mono a box is a MessageBoxForm in
    /// Application.OpenForms, run by its own modal loop, in which a timer still ticks.
    /// </summary>
    public static class MessageBoxes
    {
        /// <summary>Runs the action, answering each box it opens; gives their titles (and texts).</summary>
        public static List<string> Answering(Action action, DialogResult answer = DialogResult.OK, List<string> texts = null)
        {
            var titles = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null || box.DialogResult != DialogResult.None)
                        return;
                    titles.Add(box.Text);
                    texts?.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.DialogResult = answer;
                };
                timer.Start();
                action();
            }
            return titles;
        }
    }
}
