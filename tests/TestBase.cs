using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
    }
}
