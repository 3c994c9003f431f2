using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

// Every test changes the process's working directory, so none may run beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace E_BOM.Tests
{
    /// <summary>Runs each test in a new temporary working directory.</summary>
    public abstract class TestBase : IDisposable
    {
        private readonly string oldDir = Directory.GetCurrentDirectory();
        protected readonly string Dir;

        protected TestBase()
        {
            Dir = Path.Combine(Path.GetTempPath(), "ebom-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Directory.SetCurrentDirectory(Dir);
            // Mono's file dialogs fall back to the desktop folder and refuse every name while it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Directory.SetCurrentDirectory(oldDir);
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        /// <summary>Creates Form1 and shows it as Program does, which runs Load.</summary>
        protected static Form1 Open()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>A private field of Form1, such as one of its controls.</summary>
        protected static T Get<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The texts of the message boxes shown during the last Answer.</summary>
        protected readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Runs act as a user would meet its dialogs: each message box is answered with its first
        /// button (OK, Yes) or, when ok is false, its second (Cancel, No); each file dialog gets
        /// the next of files typed in and accepted, or is cancelled when none is left.
        /// </summary>
        protected void Answer(Action act, bool ok = true, params string[] files)
        {
            Messages.Clear();
            Queue<string> names = new Queue<string>(files);
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (dialog is Form1 || !dialog.Visible || !answered.Add(dialog))
                        continue;
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(dialog));
                        Button[] buttons = (Button[])dialog.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                        buttons[ok ? 0 : Math.Min(1, buttons.Length - 1)].PerformClick();
                    }
                    else if (names.Count == 0)
                        dialog.DialogResult = DialogResult.Cancel;
                    else
                    {
                        List<Control> all = Descendants(dialog);
                        all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = names.Dequeue();
                        Button accept = all.OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save"));
                        // Posted, so that this tick ends and the timer can answer the prompts it opens.
                        dialog.BeginInvoke((Action)(() => accept.PerformClick()));
                    }
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
        }

        private static List<Control> Descendants(Control parent)
        {
            List<Control> all = new List<Control>();
            foreach (Control c in parent.Controls)
            {
                all.Add(c);
                all.AddRange(Descendants(c));
            }
            return all;
        }

        /// <summary>Stores a part with the given ID and the 13 fields from 品名 to 附件.</summary>
        protected static void Insert(int id, params string[] fields)
        {
            using (SQLiteConnection con = new SQLiteConnection("Data Source=E-BOM.sqlite"))
            {
                con.Open();
                SQLiteCommand cmd = new SQLiteCommand("insert into EBOM values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13)", con);
                cmd.Parameters.AddWithValue("@p0", id);
                for (int i = 1; i <= 13; i++)
                    cmd.Parameters.AddWithValue("@p" + i, i <= fields.Length ? fields[i - 1] : "");
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The rows of a query on E-BOM.sqlite, fields joined by | and rows by ;.</summary>
        protected static string Query(string sql)
        {
            using (SQLiteConnection con = new SQLiteConnection("Data Source=E-BOM.sqlite"))
            {
                con.Open();
                return string.Join(";", new SQLiteCommand(sql, con).ExecuteReader().Cast<System.Data.IDataRecord>()
                    .Select(r => string.Join("|", Enumerable.Range(0, r.FieldCount).Select(r.GetValue))));
            }
        }

        /// <summary>
        /// A mouse click on a cell, at x from its left edge, through the grid's own mouse handler;
        /// or a double-click through its cell handler. Posted work then runs, as after a real click.
        /// </summary>
        protected static void Click(DataGridView grid, int column, int row, int x = 5, bool twice = false)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            Assert.False(cell.IsEmpty, "cell not on screen, a click would miss it");
            object e = twice
                ? new DataGridViewCellMouseEventArgs(column, row, x, 5, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))
                : new MouseEventArgs(MouseButtons.Left, 1, cell.X + x, cell.Y + 5, 0);
            try
            {
                typeof(DataGridView).GetMethod(twice ? "OnCellMouseDoubleClick" : "OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance,
                    null, new[] { e.GetType() }, null).Invoke(grid, new[] { e });
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
            Application.DoEvents();
        }

        /// <summary>The values of one column of a grid, row by row.</summary>
        protected static List<string> Column(DataGridView grid, int column = 0)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }
    }
}
