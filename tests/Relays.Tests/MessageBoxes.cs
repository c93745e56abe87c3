/*
 * Runs an action while a 50 ms timer answers message boxes. Whenever the action's modal loops pump
 * messages, the timer finds each open form with a private msgbox_text field, records that text and
 * closes the form with the given answer. The texts come back in the order they were found.
 * Disposing the timer in finally stops the answering even if the action throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Relays.Tests
{
    /// <summary>
    /// Answers the message boxes that an action shows and collects their texts.
    /// </summary>
    static class MessageBoxes
    {
        public static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null) continue;
                    texts.Add((string)text.GetValue(form));
                    form.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }
    }
}
