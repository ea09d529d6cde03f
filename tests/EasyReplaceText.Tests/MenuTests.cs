using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyReplaceText.Tests
{
    public class MenuTests : UiTest
    {
        [Fact]
        public void LanguageMenuSwitchesTheTexts()
        {
            Start();
            Item("руссToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "Заменить", "Имя файла", "Замена текста в файлах" }, new[] { Find<Button>("button_replace").Text, List.Columns[1].Text, Form.Text });
            Assert.True(Item("руссToolStripMenuItem").Checked);
            Assert.False(Item("английскийToolStripMenuItem").Checked);

            Item("английскийToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "Replace", "File name", "Replace text in files" }, new[] { Find<Button>("button_replace").Text, List.Columns[1].Text, Form.Text });
            Assert.True(Item("английскийToolStripMenuItem").Checked);
            Assert.False(Item("руссToolStripMenuItem").Checked);
        }

        [Fact]
        public void AboutShowsTheVersionInTheChosenLanguage()
        {
            List<string> shown = new List<string>();
            Start();
            for (int i = 0; i < 2; i++)
            {
                Run(() => Item("aboutToolStripMenuItem1").PerformClick(), about =>
                {
                    shown.Add(string.Join("|", about.Controls.OfType<Label>().OrderBy(l => l.Top).Select(l => l.Text)));
                    about.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                });
                Item("руссToolStripMenuItem").PerformClick();
            }
            Assert.Equal(2, shown.Count);
            Assert.StartsWith("Replaces a text", shown[0].Split('|')[1]);
            Assert.StartsWith("Заменяет текст", shown[1].Split('|')[1]);
            Assert.All(shown, s => Assert.StartsWith("EasyReplaceText v1.0.0.0|", s));
            Assert.Empty(Boxes);
        }

        [Fact]
        public void HelpWritesThePageAndScreenshotOfTheLanguage()
        {
            Start();
            Run(() => Item("helpToolStripMenuItem").PerformClick());
            AssertWritten("help-en.html", "screenshot-en.png");

            Item("руссToolStripMenuItem").PerformClick();
            Run(() => Item("helpToolStripMenuItem").PerformClick());
            AssertWritten("help.html", "screenshot.png");
        }

        private static void AssertWritten(string page, string picture)
        {
            using (StreamReader resource = new StreamReader(typeof(MainForm).Assembly.GetManifestResourceStream("EasyReplaceText.Help." + page)))
            {
                Assert.Equal(resource.ReadToEnd(), File.ReadAllText(page));
            }
            using (Bitmap resource = new Bitmap(typeof(MainForm).Assembly.GetManifestResourceStream("EasyReplaceText.Help." + picture)))
            using (Bitmap written = new Bitmap(picture))
            {
                Assert.Equal(resource.Size, written.Size);
            }
            File.Delete(page);
            File.Delete(picture);
        }
    }
}
