using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using n4D;
using Xunit;

namespace EasyReplaceText.Tests
{
    public class ReplaceTests : UiTest
    {
        private void Replace(string target, string replacement)
        {
            Find<TextBox>("textBox_target").Text = target;
            Find<TextBox>("textBox_replace").Text = replacement;
            Run(() => Find<Button>("button_replace").PerformClick());
        }

        [Fact]
        public void ReplaceRewritesMatchingFilesAndBacksThemUp()
        {
            string a = MakeFile("a.txt", "(x) and (x), not x");
            string b = MakeFile("b.txt", "nothing here");
            Start();
            PickFiles(a, b);

            Replace("absent", "y");
            Assert.Equal(new[] { "No found", "No found" }, new[] { Row(0)[4], Row(1)[4] });
            Assert.Empty(new DirectoryInfo(ArchivePath).GetDirectories());

            Replace("(x)", "$0");
            Assert.Equal("$0 and $0, not x", File.ReadAllText(a));
            Assert.Equal("nothing here", File.ReadAllText(b));
            Assert.Equal(new[] { "1", "a.txt", 0.02.ToString(), "2", "Ok" }, Row(0));
            Assert.Equal(new[] { " ", "No found" }, Row(1).Skip(3));
            DirectoryInfo dated = Assert.Single(new DirectoryInfo(ArchivePath).GetDirectories());
            Assert.Matches(@"^\d\d-\d\d-\d{4}_\d\d-\d\d-\d\d$", dated.Name);
            FileInfo backup = Assert.Single(dated.GetFiles());
            Assert.Equal("a.txt", backup.Name);
            Assert.Equal("(x) and (x), not x", File.ReadAllText(backup.FullName));
            Assert.Empty(Boxes);
        }

        [Fact]
        public void ReplaceRefusesWithoutFilesOrTarget()
        {
            string a = MakeFile("a.txt", "abc");
            Start();
            Replace("b", "");
            PickFiles(a);
            Replace("", "");
            Assert.Equal(new[] { "Information: No files selected.", "Information: What to replace?" }, Boxes);
            Assert.Equal("abc", File.ReadAllText(a));
        }

        [Fact]
        public void CancelStopsTheRunBeforeTheNextFile()
        {
            string a = MakeFile("a.txt", "abc");
            Start();
            PickFiles(a);
            Find<TextBox>("textBox_target").Text = "b";
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            worker.CancelAsync();
            ReplaceJob job = new ReplaceJob();
            job._mm2.Add(a);

            Form.ProcessFiles(job, worker);

            Assert.Equal("abc", File.ReadAllText(a));
            Assert.Equal(" ", Row(0)[4]);
        }

        [Fact]
        public void ReplaceKeepsEachFilesEncoding()
        {
            Encoding[] encodings = { new UTF8Encoding(false), new UTF8Encoding(true), new UnicodeEncoding(false, true), Encoding.GetEncoding(1251) };
            string[] paths = encodings.Select((e, i) => Path.Combine(Dir, i + ".txt")).ToArray();
            for (int i = 0; i < paths.Length; i++)
            {
                File.WriteAllBytes(paths[i], encodings[i].GetPreamble().Concat(encodings[i].GetBytes("Привет, мир!\r\n")).ToArray());
            }
            Start();
            PickFiles(paths);

            Replace("мир", "свет");

            for (int i = 0; i < paths.Length; i++)
            {
                Assert.Equal(encodings[i].GetPreamble().Concat(encodings[i].GetBytes("Привет, свет!\r\n")), File.ReadAllBytes(paths[i]));
            }
        }
    }
}
