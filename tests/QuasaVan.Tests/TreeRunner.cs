/*
 * Drives the real MainTree and its dialogs: Open selects a node, starts a WinForms timer and sends
 * Enter to the tree, which stays inside the modal dialog until it closes. The timer ticks in that
 * dialog's message loop. It hands the dialog once to the test's callback and closes and counts
 * message boxes. Tests cannot run in parallel because every tick scans Application.OpenForms and
 * would see other tests' windows.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuasaVan.Tests
{
    /// <summary>
    /// Opens the program's tree window as Program.Main joins it, selects a node and presses Enter
    /// on the tree; a timer then plays the user in the modal dialog and closes message boxes.
    /// </summary>
    public sealed class TreeRunner : IDisposable
    {
        public readonly SolmeTecConfig Config = new SolmeTecConfig();
        public readonly MainTree Tree = new MainTree();
        /// <summary>
        /// This total grows across all Open calls on one runner.
        /// </summary>
        public int MessageBoxes;

        public TreeRunner()
        {
            // The configuration is attached before the window is shown.
            Tree.SmsConfig = Config;
            Tree.Show();
        }

        public static T Get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            // Private fields of a base class are not found on the derived type, so the loop climbs
            // base types. A missing name ends in a NullReferenceException once the loop passes
            // object.
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public void Open<T>(string node, Action<T> act) where T : Form
        {
            TreeView treeView = Get<TreeView>(Tree, "treeView");
            treeView.SelectedNode = Find(treeView.Nodes, node);
            bool acted = false;
            Exception error = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Message boxes are matched by type name. Only one form is handled per tick.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        MessageBoxes++;
                        form.Close();
                        return;
                    }
                    // The acted flag gives the callback the dialog only once, even if OK was
                    // refused and the dialog stays visible.
                    if (form is T && form.Visible && !acted)
                    {
                        acted = true;
                        // BeginInvoke runs the callback after the tick returns. A failure closes
                        // the dialog so the blocked Enter call can return, and the error is
                        // rethrown below.
                        form.BeginInvoke(new Action(() =>
                        {
                            try { act((T)form); }
                            catch (Exception e) { error = e; form.Close(); }
                        }));
                        return;
                    }
                }
            };
            timer.Start();
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(treeView, new object[] { new KeyEventArgs(Keys.Return) });
            timer.Dispose();
            // This fails if Enter opened no dialog of type T.
            Assert.True(acted);
            if (error != null)
                throw error;
        }

        public static void Press(Form dialog, string button)
        {
            Get<Button>(dialog, button).PerformClick();
        }

        private static TreeNode Find(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                // Searches depth-first and returns the first node whose text matches, or null if
                // none does.
                TreeNode found = node.Text == text ? node : Find(node.Nodes, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        public void Dispose()
        {
            // Tests that edit leave the tree modified, so this is cleared before Close.
            Tree.IsModified = false;
            Tree.Close();
            Tree.Dispose();
        }
    }
}
