/*
 * Reflection helpers that reach a control's private instance fields and methods, plus a timer that
 * answers modal dialogs while a test action runs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GC.Tests.Calculators
{
    /// <summary>Reaches a control's designer fields and answers the message boxes it opens.</summary>
    static class Ui
    {
        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>Runs action; every dialog it opens is answered with the button whose text contains answer.</summary>
        public static void Answering(string answer, Action action)
        {
            // A WinForms timer ticks on the UI message loop, and a modal dialog's own loop keeps
            // it ticking while action blocks. Disposing it after action returns stops answering
            // later dialogs.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Ampersands are stripped so mnemonic captions such as &Yes still match. A
                        // dialog with no matching button is closed instead.
                        var button = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "").Contains(answer));
                        if (button != null)
                            button.PerformClick();
                        else
                            f.Close();
                    }
                };
                timer.Start();
                action();
            }
        }
    }
}
