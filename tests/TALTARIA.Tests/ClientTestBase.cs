using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infrastructure.Config;
using StructureMap;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Permissions.Support;
using TALTARIA.ServerStub;
using TALTARIA.SystemManage.LoginManage;
using TALTARIA.UI.Forms;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The client's screens against the server stand-in (in-process, free ports), logged in as
    /// admin: screens are opened as the menu opens them, their controls filled and their buttons
    /// clicked; a modal box that opens meanwhile is answered and its text kept.
    /// </summary>
    public abstract class ClientTestBase : IDisposable
    {
        internal static readonly string IniFile = Path.Combine(Path.GetTempPath(), "TALTARIA.ClientTests." + Guid.NewGuid() + ".ini");
        private readonly List<Form> _Hosts = new List<Form>();
        protected readonly ServerHost Host;

        public class ClientTestRegistry : StructureMap.Configuration.DSL.Registry
        {
            public ClientTestRegistry()
            {
                ForRequestedType<ISettings>().TheDefault.Is.OfConcreteType<IniSettings>().SetProperty(m => m.IniFilePath = IniFile);
                ForRequestedType<IAccessController>().TheDefault.Is.OfConcreteType<AccessController>();
            }
        }

        protected ClientTestBase()
        {
            ObjectFactory.Initialize(x => x.AddRegistry<ClientTestRegistry>());
            Host = ServerHost.Start(ServerStubTests.FreePort());
            ClientConfig.Instance().RemoteAddress = Host.RemoteAddress;
            ClientConfig.Instance().AppleGSXRemoteAddress = Host.AppleGSXRemoteAddress;
            ClientConfig.Instance().ReportRemoteAddress = Host.ReportRemoteAddress;
            Login("admin", "admin");
        }

        public virtual void Dispose()
        {
            foreach (Form host in _Hosts)
                host.Dispose();
            Host.Dispose();
            File.Delete(IniFile);
        }

        protected static LoginResult Login(string userName, string password)
        {
            LoginContext context = new LoginContext(new OnlineState());
            context.Login(userName, password);
            return context.Result;
        }

        /// <summary>
        /// The screen as the menu creates it (FormFactory), its properties set, shown in a host
        /// window so that it loads.
        /// </summary>
        protected T Open<T>(Action<T> setup = null) where T : Form
        {
            T form = (T)FormFactory.CreateForm(typeof(T).FullName);
            if (setup != null)
                setup(form);
            return Show(form);
        }

        /// <summary>
        /// A form that its caller creates with arguments, shown in a host window as Open does.
        /// </summary>
        protected T Show<T>(T form) where T : Form
        {
            form.TopLevel = false;
            Form host = new Form { Width = 1200, Height = 800 };
            _Hosts.Add(host);
            host.Controls.Add(form);
            List<string> messages = Modal(() =>
            {
                host.Show();
                form.Show();
                Application.DoEvents();
            });
            Xunit.Assert.True(messages.Count == 0, string.Join(" / ", messages));
            return form;
        }

        /// <summary>
        /// A field or property of the form (its controls are private fields).
        /// </summary>
        protected static T Get<T>(object form, string name)
        {
            object value = Find(form, name);
            if (value == null)
                throw new ArgumentException(name);
            return (T)value;
        }

        private static object Find(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return field.GetValue(form);
                PropertyInfo property = type.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (property != null)
                    return property.GetValue(form, null);
            }
            return null;
        }

        protected static List<DataGridViewRow> Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
        }

        /// <summary>
        /// Clicks the button or tool strip button of that field name, or else the tool strip
        /// button of that text.
        /// </summary>
        protected static void Click(Control form, string name)
        {
            object control = Find(form, name) ?? form.Controls.Find("toolStrip1", true).OfType<ToolStrip>()
                .SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == name);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
        }

        /// <summary>
        /// Runs the action; each modal window it opens (a message box, a dialog) is handed to
        /// onDialog, when given, and then answered with the answer. Gives the texts of the
        /// message boxes.
        /// </summary>
        protected static List<string> Modal(Action action, DialogResult answer = DialogResult.OK, Action<Form> onDialog = null)
        {
            List<string> messages = new List<string>();
            // A window is answered at the tick after the one that first sees it, once it has
            // loaded.
            HashSet<Form> seen = new HashSet<Form>();
            HashSet<Form> answered = new HashSet<Form>();
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Add(f) && answered.Add(f)).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                        messages.Add((string)text.GetValue(form));
                    else if (onDialog != null)
                    {
                        try
                        {
                            onDialog(form);
                        }
                        catch (Exception ex)
                        {
                            failure = failure ?? ex;
                        }
                    }
                    if (form.Visible)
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
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
                throw new InvalidOperationException("The dialog could not be answered", failure);
            return messages;
        }
    }
}
