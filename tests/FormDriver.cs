using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DaltaVik.Tests
{
    /// <summary>Reaches a form's controls (private designer fields) the way a person uses them.</summary>
    internal static class FormControls
    {
        public static T Ctl<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Set(Form form, string name, string text)
        {
            Ctl<Control>(form, name).Text = text;
        }

        public static void Click(Form form, string name)
        {
            Ctl<Button>(form, name).PerformClick();
        }

        /// <summary>The text a message box shows (Mono's MessageBoxForm keeps it in msgbox_text).</summary>
        public static string MessageText(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text != null ? (string)text.GetValue(box) : box.Text;
        }
    }

    /// <summary>
    /// Answers the modal dialogs a form opens while a test drives it: every message box is
    /// answered Yes (its text is kept in Messages), and a form with the given name gets the
    /// given action once, posted to the message loop.
    /// </summary>
    internal sealed class DialogDriver : IDisposable
    {
        private readonly Timer timer = new Timer();
        private readonly HashSet<Form> done = new HashSet<Form>();
        private readonly string formName;
        private readonly Action<Form> action;
        public readonly List<string> Messages = new List<string>();

        public DialogDriver() : this(null, null)
        {
        }

        public DialogDriver(string formName, Action<Form> action)
        {
            this.formName = formName;
            this.action = action;
            timer.Interval = 100;
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form o in Application.OpenForms.Cast<Form>().ToList())
            {
                if (done.Contains(o) || !o.Visible)
                {
                    continue;
                }
                if (o.GetType().Name == "MessageBoxForm")
                {
                    done.Add(o);
                    Messages.Add(FormControls.MessageText(o));
                    o.DialogResult = DialogResult.Yes;
                }
                else if (o.Name == formName)
                {
                    done.Add(o);
                    o.BeginInvoke(action, o);
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
