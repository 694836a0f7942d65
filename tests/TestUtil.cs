using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

// The forms share frmMain's static fields, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Sims4ModManage.Tests
{
    static class TestUtil
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>Calls a (private) method, such as an event handler, as the form's own events do.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Any).SetValue(target, value);
        }

        /// <summary>A new game folder holding an empty Mods folder; frmMain.TS4ModPath points at it.</summary>
        public static string NewModsFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), "s4mm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Mods"));
            frmMain.TS4ModPath = root;
            return Path.Combine(root, "Mods");
        }

        /// <summary>A main window with its handles, not started (frmMain_Load does not run).</summary>
        public static frmMain NewMainWindow()
        {
            frmMain main = new frmMain();
            CreateHandles(main);
            return main;
        }

        private static void CreateHandles(Control control)
        {
            IntPtr handle = control.Handle;
            foreach (Control child in control.Controls)
            {
                CreateHandles(child);
            }
        }

        /// <summary>A main window listing the Mods folder, with the folder named selected in its tree.</summary>
        public static frmMain MainWindowOn(string folder)
        {
            frmMain main = NewMainWindow();
            main.GetFolders(frmMain.TS4ModPath + frmMain.Subpath);
            Get<TreeView>(main, "tvSims4Package").SelectedNode = Node(main, folder);
            return main;
        }

        public static TreeNode Node(frmMain main, string text)
        {
            foreach (TreeNode node in Get<TreeView>(main, "tvSims4Package").Nodes)
            {
                if (node.Text == text)
                {
                    return node;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Answers every message box shown while it lives, as a user clicking it away, and keeps
    /// their texts.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer();

        public MessageBoxes()
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Texts.Add(text != null ? (string)text.GetValue(form) : form.Text);
                        form.Close();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
