using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace EasyReplaceText.Tests
{
    public class StartTests : UiTest
    {
        [Fact]
        public void StartShowsTitleTicksLanguageAndPrunesOldArchives()
        {
            string old = Directory.CreateDirectory(Path.Combine(ArchivePath, "old")).FullName;
            string recent = Directory.CreateDirectory(Path.Combine(ArchivePath, "recent")).FullName;
            // Mono's CreationTime on Linux follows the last write. 240 whole hours are kept.
            Directory.SetLastWriteTime(old, DateTime.Now.AddHours(-241.5));
            Directory.SetLastWriteTime(recent, DateTime.Now.AddHours(-240.5));

            Start();

            Assert.Equal("Replace text in files - EasyReplaceText v1.0.0.0", Form.Text);
            Assert.True(Item("английскийToolStripMenuItem").Checked);
            Assert.False(Item("руссToolStripMenuItem").Checked);
            Assert.False(Directory.Exists(old));
            Assert.True(Directory.Exists(recent));

            Form.Dispose();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
            Start();
            Assert.True(Item("руссToolStripMenuItem").Checked);
            Assert.False(Item("английскийToolStripMenuItem").Checked);
        }
    }
}
