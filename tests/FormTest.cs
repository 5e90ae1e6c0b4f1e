using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Tests change the working directory and open forms, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Assignment_2.Tests
{
    /// <summary>
    /// Base of the tests: each test works in a fresh copy of the shipped Resources, so its saves
    /// stay apart from the others'.
    /// </summary>
    public abstract class FormTest
    {
        /// <summary>
        /// Copies the shipped Resources into a new folder and makes it the working directory.
        /// </summary>
        protected FormTest()
        {
            string resources = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            foreach (string file in Directory.GetFiles(resources, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(folder, "Resources", file.Substring(resources.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            Directory.SetCurrentDirectory(folder);
        }

        /// <summary>
        /// Clicks a control as the mouse would, whatever its kind.
        /// </summary>
        protected static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The control of a kind with a name, searched through all children.
        /// </summary>
        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }

        /// <summary>
        /// The texts of all labels under a control.
        /// </summary>
        protected static List<string> LabelTexts(Control parent)
        {
            var texts = new List<string>();
            foreach (Control control in parent.Controls)
            {
                if (control is Label)
                    texts.Add(control.Text);
                texts.AddRange(LabelTexts(control));
            }
            return texts;
        }
    }
}
