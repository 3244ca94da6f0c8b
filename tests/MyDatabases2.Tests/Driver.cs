using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyDatabases2.Tests
{
    /// <summary>
    /// Drives the real FrontPage: registry state and an archive folder of the test's own, a shown form,
    /// and a timer that records and closes each message box the form opens.
    /// </summary>
    sealed class Driver : IDisposable
    {
        const string TestProductId = "01234-56789";
        const string SettingsKey = @"SOFTWARE\MyDatabases";

        public readonly FrontPage Form;
        public readonly string Archive;
        public readonly List<string> Messages = new List<string>();
        readonly Timer timer = new Timer { Interval = 20 };

        public Driver(bool registered = true, Action<RegistryKey> settings = null)
        {
            Archive = Path.Combine(Path.GetTempPath(), "MyDatabases2.Tests", "archive-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Archive);

            Registry.CurrentUser.DeleteSubKeyTree(SettingsKey, false);
            using (RegistryKey machine = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows NT\CurrentVersion"))
            {
                machine.SetValue("ProductId", TestProductId);
            }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
            {
                if (registered)
                {
                    key.SetValue("MyDatabasesRegistered", "yes");
                }
                settings?.Invoke(key);
            }

            timer.Tick += CloseMessageBoxes;
            timer.Start();
            Form = new FrontPage();
            Form.Show();
            Application.DoEvents();
        }

        void CloseMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Messages.Add((string)text.GetValue(box));
                box.Close();
            }
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Type(string textBox, string text)
        {
            Find<TextBox>(textBox).Text = text;
        }

        /// <summary>Clicks the button on its own tab page and returns the messages the click showed.</summary>
        public List<string> Click(string button)
        {
            Button target = Find<Button>(button);
            for (Control parent = target.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage page)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            int before = Messages.Count;
            target.PerformClick();
            Application.DoEvents();
            return Messages.Skip(before).ToList();
        }

        /// <summary>Clicks and returns the one message the click showed.</summary>
        public string Say(string button)
        {
            return Click(button).Single();
        }

        /// <summary>Ticks the check box at the end of the grid's row whose first cell holds the value.</summary>
        public void Tick(string grid, string firstCell)
        {
            DataGridViewRow row = Find<DataGridView>(grid).Rows.Cast<DataGridViewRow>()
                .Single(r => !r.IsNewRow && Equals(r.Cells[0].Value, firstCell));
            row.Cells[row.Cells.Count - 1].Value = true;
        }

        /// <summary>The values of one column of the grid, the row for new entries left out.</summary>
        public List<string> Column(string grid, int column)
        {
            return Find<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells[column].Value?.ToString()).ToList();
        }

        public void WriteTable(string name, params string[] lines)
        {
            File.WriteAllLines(Path.Combine(Archive, name + ".txt"), lines);
        }

        public string[] ReadTable(string name)
        {
            return File.ReadAllLines(Path.Combine(Archive, name + ".txt"));
        }

        /// <summary>Connects to the archive folder, then tries to log on and returns the answer.</summary>
        public string LogOn(string username = "admin", string password = "admin")
        {
            Type("textBoxArchiveDirectory", Archive);
            Assert.Equal("Connection and initialisation done.", Say("buttonConnect"));
            Type("textBoxUserName", username);
            Type("textBoxPassword", password);
            return Say("buttonLogon");
        }

        /// <summary>Connects to the archive folder and logs on as the built-in administrator.</summary>
        public void LogOnAsAdmin()
        {
            Assert.Equal("Logon successful.", LogOn());
        }

        /// <summary>Closes the form as a user would, which saves the altered tables and the settings.</summary>
        public void Close()
        {
            if (!Form.IsDisposed)
            {
                Form.Close();
                Application.DoEvents();
            }
        }

        public void Dispose()
        {
            Close();
            timer.Stop();
            timer.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(SettingsKey, false);
            Directory.Delete(Archive, true);
        }
    }
}
