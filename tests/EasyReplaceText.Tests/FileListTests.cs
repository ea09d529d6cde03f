using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyReplaceText.Tests
{
    public class FileListTests : UiTest
    {
        [Fact]
        public void FileMaskItemIsCheckedAloneAndFiltersTheDialog()
        {
            Start();
            Item("pagesTxtToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "pagesTxtToolStripMenuItem" }, Item("fileMaskToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Name));

            string[] filters = null;
            Run(() => Find<Button>("buttonSelectFiles").PerformClick(), dialog =>
            {
                filters = dialog.Controls.OfType<ComboBox>().First(c => c.TabIndex == 2).Items.Cast<object>().Select(o => o.ToString()).ToArray();
                dialog.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
            });
            Assert.Equal(new[] { "textual (*.txt)", "All files" }, filters);
        }

        [Fact]
        public void SelectFilesListsThePickedFiles()
        {
            string a = MakeFile("a.txt", new string('x', 1300));
            string b = MakeFile("b.log", "");
            Start();
            Find<TextBox>("textBoxCustomMask").Text = "*.log";

            PickFiles(a, b);

            Assert.Equal(new[] { "1", "a.txt", 1.27.ToString(), " ", " " }, Row(0));
            Assert.Equal(new[] { "2", "b.log", "0", " ", " " }, Row(1));
            Assert.Equal(new object[] { a, b }, List.Items.Cast<ListViewItem>().Select(i => i.Tag));
            Assert.Equal("", Find<TextBox>("textBoxCustomMask").Text);
        }

        [Fact]
        public void CustomMaskListsMatchingFilesAndRemovesInvalidCharacters()
        {
            string a = MakeFile("a.txt", "a");
            string b = MakeFile("b.txt", "b");
            MakeFile("c.log", "c");
            Directory.CreateDirectory(Path.Combine(Dir, "sub"));
            MakeFile("sub/d.txt", "d");
            Start();
            PickFiles(a);
            TextBox mask = Find<TextBox>("textBoxCustomMask");

            mask.AppendText("*.txt");
            Assert.Equal(new object[] { a, b }, List.Items.Cast<ListViewItem>().Select(i => i.Tag).OrderBy(t => t));

            Run(() => mask.AppendText("?"));
            Item("руссToolStripMenuItem").PerformClick();
            Run(() => mask.AppendText("<"));
            Assert.Equal("*.txt", mask.Text);
            Assert.Equal(new[] { "Information: Invalid characters removed!\n?  ", "Информация: Удалены недопустимые символы!\n<  " }, Boxes);

            mask.Clear();
            Assert.Equal(new object[] { a }, List.Items.Cast<ListViewItem>().Select(i => i.Tag));
        }
    }
}
