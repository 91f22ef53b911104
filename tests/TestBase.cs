using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ICRSystem;
using Xunit;

// The program keeps its settings and database in static members, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ICRSystem.Tests
{
    /// <summary>
    /// Gives each test a new temporary personal folder with its own settings and database.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected readonly string Folder;

        protected TestBase()
        {
            Folder = Path.Combine(Path.GetTempPath(), "ICRSystemTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Program.PersonalFolder = Folder;
            Program.Sandbox = false;
            SettingManager.LoadAllSettings();
            Program.Manager = new DataManager(Program.DataFilePath);
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }

        /// <summary>
        /// Runs the action, answering each MessageBoxForm it shows with the given result; returns their texts.
        /// </summary>
        protected static List<string> Messages(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.OfType<MessageBoxForm>().ToList())
                    {
                        texts.Add(Field<Control>(box, "dLabelContent").Text);
                        box.CloseForm(answer);
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Calls a form's event handler as a click would.
        /// </summary>
        protected static void Click(Form form, string handler)
        {
            Type type = form.GetType();
            while (type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) == null) type = type.BaseType;
            type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        protected string WriteFile(string relativePath, params string[] lines)
        {
            string path = Path.Combine(Folder, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, lines);
            return path;
        }
    }
}
