using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PTtestDemo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PTtestDemo.Tests
{
    // The program's main window, started once on a UI thread of its own as Program.Main starts it;
    // tests reach its controls by name and act on them on that thread, as a person would.
    static class Ui
    {
        // The program finds its files as BaseDirectory + name, as when it runs from its own folder.
        public static readonly string ProgramDir = SetProgramDir();
        /// <summary>
        /// Static fields are set in the order written: ProgramDir, then the folders, then Prepare,
        /// which needs both.
        /// </summary>
        public static readonly string UsbDir = Folder("usb"), LptDir = Folder("lpt"), SpoolDir = Folder("spool");
        /// <summary>
        /// Runs once, when Ui is first used and before the window starts, so the window reads this
        /// setup.
        /// </summary>
        static readonly bool prepared = Prepare();
        static Form1 form;
        static readonly ApplicationContext context = new ApplicationContext();
        static Exception failure;

        static string SetProgramDir()
        {
            // Changing ApplicationBase makes BaseDirectory the test assembly's folder. The
            // trailing "/" matters because names are appended directly, as in ProgramDir +
            // "Languages".
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = Path.GetDirectoryName(typeof(Ui).Assembly.Location) + "/";
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        // This machine's printers for the program: USB and LPT device files, a driver printer, COM1,
        // LPT1 and LPT2 in the registry; the settings as at a first start, the search at this machine.
        static bool Prepare()
        {
            // Set before the window starts, so the USB, parallel and spooler code read these
            // folders.
            Environment.SetEnvironmentVariable("LIBUSBCONTORL_USB_DIR", UsbDir);
            Environment.SetEnvironmentVariable("LIBUSBCONTORL_LPT_DIR", LptDir);
            Environment.SetEnvironmentVariable("WINSPOOL_DIR", SpoolDir);
            // One printer name per line; "Test Printer" becomes the first driver entry.
            File.WriteAllText(Path.Combine(SpoolDir, "printers"), "Test Printer\n");
            // One COM port and two parallel ports, recorded where Windows keeps them.
            Registry.LocalMachine.CreateSubKey(@"Hardware\DeviceMap\SerialComm").SetValue(@"\Device\Serial0", "COM1");
            Registry.LocalMachine.CreateSubKey(@"Hardware\DeviceMap\Parallel Ports").SetValue(@"\Device\Parallel0", @"\DosDevices\LPT1");
            Registry.LocalMachine.CreateSubKey(@"Hardware\DeviceMap\Parallel Ports").SetValue(@"\Device\Parallel1", @"\DosDevices\LPT2");
            // LPT2 writes to lp1, which must exist.
            File.WriteAllBytes(Path.Combine(LptDir, "lp1"), new byte[0]);
            Settings.Reset();
            Settings["SearchAddress"] = "127.0.0.1";
            return true;
        }

        static string Folder(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "pttest-" + name);
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "lp0"), new byte[0]);
            return dir;
        }

        public static ApplicationSettingsBase Settings
        {
            // The same Default instance the window reads, so changes here reach the running
            // program.
            get { return (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("PTtestDemo.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        public static Form1 Form
        {
            get
            {
                // Tests run one at a time (see the assembly attribute), so this check needs no
                // lock.
                if (form != null)
                    return form;
                ManualResetEvent shown = new ManualResetEvent(false);
                Thread thread = new Thread(() =>
                {
                    // Handler exceptions go to ThreadException instead of ending the process; Do
                    // rethrows them.
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                    Application.ThreadException += (s, e) => failure = e.Exception;
                    form = new Form1();
                    form.Shown += (s, e) => shown.Set();
                    form.Show();
                    Application.Run(context);
                });
                // At the end the message loop stops without closing the window (closing asks the user).
                AppDomain.CurrentDomain.ProcessExit += (s, e) =>
                {
                    form.Invoke(new Action(context.ExitThread));
                    thread.Join(5000);
                };
                // Windows Forms needs an STA thread. A background thread cannot keep the process
                // alive if the join below times out.
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                // Waits at most 30 s; the form is returned even if it never showed.
                shown.WaitOne(30000);
                return form;
            }
        }

        public static T Get<T>(string name)
        {
            // Controls are Form1 fields; an unknown name makes GetField return null and GetValue
            // throw.
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        // Runs the action on the UI thread; an exception a handler left to the program fails the test.
        public static void Do(Action action)
        {
            // Invoke blocks until the action is done. An exception a handler raised meanwhile is
            // taken from failure and cleared.
            Form.Invoke(action);
            Exception thrown = failure;
            failure = null;
            if (thrown != null)
                throw new Exception("the program failed", thrown);
        }

        // Starts a control's action that opens a modal dialog, and gives the dialog once it is open.
        public static Form Dialog(string name, Action open)
        {
            // BeginInvoke, because a modal dialog would block Invoke until it closed.
            Form.BeginInvoke(open);
            // Polls up to 10 s (100 × 100 ms).
            for (int i = 0; i < 100; i++)
            {
                Thread.Sleep(100);
                Form dialog = null;
                // Only a visible dialog counts, so a closed one still listed is not taken.
                Form.Invoke(new Action(() => dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == name && f.Visible)));
                if (dialog != null)
                    return dialog;
            }
            throw new TimeoutException(name + " did not open");
        }

        // Answers the file dialog that the action opens as a person types the file's path (several, each in quotes), or
        // cancels it for null; returns once the action has gone on from the dialog.
        public static void ChooseFile(Action open, string paths)
        {
            Form dialog = Dialog("DialogForm", open);
            bool shown = true;
            Do(() =>
            {
                if (paths != null)
                    dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = paths;
                dialog.Controls.OfType<Button>().First(button => button.Text == (paths != null ? "Open" : "Cancel")).PerformClick();
            });
            // Waits up to 5 s for the dialog to close.
            for (int i = 0; i < 50 && shown; i++)
            {
                Thread.Sleep(100);
                Do(() => shown = dialog.Visible);
            }
            // Runs after the queued action, so it returns only once the action has finished and
            // rethrows what it raised.
            Do(() => { });
        }

        public static object Call(string method, params object[] args)
        {
            object result = null;
            Do(() => result = typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args));
            return result;
        }

        // Lets the window's timer enable the buttons that follow the controls just set.
        public static void WaitForTimer()
        {
            Thread.Sleep(1100);
        }

        // Brings the button's tab page and group to the front, as a person would, and gives the button.
        public static Button Reach(string button)
        {
            return Reach(Get<Button>(button));
        }

        // The same for a button of a dialog.
        public static Button Reach(Button control)
        {
            // Walks up to the form, selecting every enclosing tab page, so a tab nested in another
            // tab is shown too.
            for (Control parent = control; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage)
                    ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
                if (parent is GroupBox)
                    parent.BringToFront();
            }
            return control;
        }

        public static T Find<T>(Form dialog, string name) where T : Control
        {
            // Searches nested controls; throws when none has the name.
            return (T)dialog.Controls.Find(name, true)[0];
        }

        public static void Click(string button)
        {
            Do(() => Reach(button).PerformClick());
        }

        public static void Text(string control, string text)
        {
            Do(() => Get<Control>(control).Text = text);
        }

        public static void Check(string box, bool value = true)
        {
            Do(() =>
            {
                object control = Get<object>(box);
                // RadioButton and CheckBox share no Checked member, hence the two casts.
                if (control is RadioButton)
                    ((RadioButton)control).Checked = value;
                else
                    ((CheckBox)control).Checked = value;
            });
        }

        public static void Select(string combo, int index)
        {
            Do(() => Get<ComboBox>(combo).SelectedIndex = index);
        }

        // Picks the first receipt model and checks the port, which enables the setting and testing buttons.
        public static void CheckPort()
        {
            Do(() =>
            {
                TreeView tree = Get<TreeView>("treeView_printertype");
                // The first model, which differs from the node StartTests picks.
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
            });
            Click("button_checkport");
            WaitForTimer();
        }

        // Puts a program of the test's own, a shell script, first on PATH under the name the program starts.
        public static void Tool(string name, string script)
        {
            string bin = Path.Combine(Path.GetTempPath(), "pttest-bin"), path = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, name), "#!/bin/sh\n" + script + "\n");
            // The script needs the execute bit; the wait ensures it is set before the program
            // starts the script.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, name)).WaitForExit();
            // Added only once, keeping the folder first; processes the program starts inherit this
            // PATH.
            if (!path.StartsWith(bin + ":"))
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        }

        // The LAN port at this machine's printer of the test.
        public static void UseLan()
        {
            Do(() =>
            {
                // Long connection off, so each send opens and closes its own connection, as the
                // OpenConnections check needs.
                Get<CheckBox>("checkBox_LongConnect").Checked = false;
                Get<RadioButton>("radioButton_LAN").Checked = true;
                Get<ComboBox>("comboBox_ips_fm1").Text = "127.0.0.1";
            });
        }
    }
}
