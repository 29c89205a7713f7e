using System;
using System.IO;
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
            _ui = new Thread(() => typeof(HouseEdit).Assembly.EntryPoint.Invoke(null, new object[] { args }));
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.Start();
            UpdaterTests.WaitFor(() => Form != null && Form.IsHandleCreated && Form.Visible);
            Ui(e => Application.DoEvents());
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

        public static T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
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
