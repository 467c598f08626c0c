using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Domain.Setting;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using WelraNor.Service.Dev;

namespace WelraNor.Tests
{
    /// <summary>
    /// The main window as Program.Main builds it through the container, loaded once and kept on one
    /// UI thread that every test body runs on.
    /// </summary>
    internal static class MainWindow
    {
        private static readonly BlockingCollection<Action> S_JOBS = new BlockingCollection<Action>();
        private static FrmMainATR _form;

        static MainWindow()
        {
            var thread = new Thread(() =>
            {
                foreach (var job in S_JOBS.GetConsumingEnumerable())
                {
                    job();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs the body on the UI thread with the loaded window, and rethrows what it throws.
        /// </summary>
        public static void Run(Action<FrmMainATR> body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                S_JOBS.Add(() =>
                {
                    try
                    {
                        body(_form ?? (_form = Start()));
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error is TargetInvocationException ? error.InnerException : error).Throw();
            }
        }

        private static FrmMainATR Start()
        {
            var settingService = new SettingService(null, null);
            if (settingService.GetSettingValue().SysLanguage == 0 || settingService.GetSettingValue().SysLanguage == 1)
            {
                PubCls.SetLanguage((LanguageType)settingService.GetSettingValue().SysLanguage);
            }
            PubCls.ProgramLoadWait = new WaitDialogForm("", PubCls.GetLanguageResource("MsgProgramLoadingWaitContent"));
            var container = DomainServices.Container;
            Localizer.Active = container.GetInstance<DevexpressLocalize>();
            var form = container.GetInstance<FrmMainATR>();
            form.Show();
            Pump(() => Field<DevExpress.XtraEditors.LabelControl>(form, "lblConnectValue").Text == PubCls.GetLanguageResource("Msg_DeviceStatus_On"));
            return form;
        }

        /// <summary>
        /// Lets the window work (timers, awaited continuations) until the condition holds.
        /// </summary>
        public static void Pump(Func<bool> until, int seconds = 30)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!until())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The window did not get there in time.");
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Calls a handler or method of the window (or any object) by its name.
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            var method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            return method.Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>
        /// Runs a handler of the window (or a form); the window it opens and <paramref name="which"/>
        /// picks goes to the body, then is closed.
        /// </summary>
        public static void WithDialog(object target, string handler, Func<Form, bool> which, Action<Form> body)
        {
            Exception error = null;
            bool seen = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
                    if (open == null || seen)
                    {
                        return;
                    }
                    seen = true;
                    timer.Stop();
                    try
                    {
                        body(open);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    open.Close();
                };
                timer.Start();
                Call(target, handler, null, null);
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            if (!seen)
            {
                throw new InvalidOperationException(handler + " opened no window");
            }
        }

        /// <summary>
        /// Answers every dialog that opens over the window, until disposed, as a user would.
        /// </summary>
        public static IDisposable Answer(DialogResult result)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    dialog.DialogResult = result;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Answers the dialogs that open over the window as a user would, until disposed: a file dialog
        /// gets the names typed into its name box and accepted; a message box, when
        /// <paramref name="messages"/> is given, is read into it and closed with OK.
        /// </summary>
        public static IDisposable AnswerDialogs(string fileNames, ICollection<string> messages = null)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            var answered = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    var nameBox = All(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (nameBox != null)
                    {
                        nameBox.Text = fileNames;
                        dialog.BeginInvoke(new Action(() => ((Button)dialog.AcceptButton).PerformClick()));
                    }
                    else if (messages != null)
                    {
                        messages.Add(string.Join(" ", All(dialog).OfType<System.Windows.Forms.Label>().Select(l => l.Text)));
                        dialog.DialogResult = DialogResult.OK;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        internal static IEnumerable<Control> All(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
