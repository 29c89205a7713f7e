using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HouseClient;
using HouseCommon;

namespace Enterprise.Tests
{
    /// <summary>
    /// HouseEdit as the client's start opens it, inside a ClientRun's AppDomain: Start runs the program's
    /// entry point (sign-in, the start arguments in the key "args") on its own UI thread, with today's
    /// reminder already marked; the other members work on the open editor from static methods run in
    /// that domain.
    /// </summary>
    public static class Editor
    {
        private static Thread _ui;

        public static HouseEdit Form
        {
            get
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is HouseEdit)
                    {
                        return (HouseEdit)form;
                    }
                }
                return null;
            }
        }

        public static void Start()
        {
            string[] args = (string[])AppDomain.CurrentDomain.GetData("args") ?? new string[0];
            ClientRun.SignIn();
            Directory.CreateDirectory(Path.Combine(CityManager.UserPath, "Log"));
            File.WriteAllText(Path.Combine(Path.Combine(CityManager.UserPath, "Log"), string.Format("shownr_{0:yyyy-MM-dd}.log", DateTime.Now)), "");
            // Run as the domain's entry assembly: once System.Web is loaded (HttpUtility), Mono reads
            // appSettings from the entry assembly's .config, not from the domain's ConfigurationFile.
            _ui = new Thread(() => AppDomain.CurrentDomain.ExecuteAssembly(typeof(HouseEdit).Assembly.Location, args));
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.Start();
            UpdaterTests.WaitFor(() => Form != null && Form.IsHandleCreated && Form.Visible);
            // Mono raises Load only after the form turns visible; wait until it has run (Form.IsLoaded).
            PropertyInfo loaded = typeof(Form).GetProperty("IsLoaded", BindingFlags.NonPublic | BindingFlags.Instance);
            UpdaterTests.WaitFor(() => Ui(e => (bool)loaded.GetValue(e, null)));
        }

        /// <summary>
        /// Waits until the editor has closed and the start has done its work after it.
        /// </summary>
        public static bool WaitClosed()
        {
            return _ui.Join(15000);
        }

        public static void Ui(Action<HouseEdit> action)
        {
            HouseEdit form = Form;
            form.Invoke(action, form);
        }

        public static T Ui<T>(Func<HouseEdit, T> func)
        {
            HouseEdit form = Form;
            return (T)form.Invoke(func, form);
        }

        /// <summary>
        /// The control of that name on the editor. Walks the controls itself: Mono's Controls.Find
        /// fails on a control whose Name is null, which the editor's community tip box uses as a flag.
        /// </summary>
        public static T Find<T>(string name) where T : Control
        {
            return (T)Find(Form, name);
        }

        private static Control Find(Control parent, string name)
        {
            foreach (Control control in parent.Controls)
            {
                Control found = control.Name == name ? control : Find(control, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Sets a box's text on the UI thread, as typing does.
        /// </summary>
        public static void Type(string name, string text)
        {
            Ui(e => Find<Control>(name).Text = text);
        }

        public static void Click(string name)
        {
            Ui(e => Find<Button>(name).PerformClick());
        }

        public static void Select(string name, int index)
        {
            Ui(e => Find<ComboBox>(name).SelectedIndex = index);
        }

        public static void Check(string name, bool value = true)
        {
            Ui(e => Find<CheckBox>(name).Checked = value);
        }
    }
}
