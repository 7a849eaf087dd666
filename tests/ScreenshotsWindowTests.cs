using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TF2_Statistics_Parser;
using Xunit;

namespace Tests
{
    public class ScreenshotsWindowTests
    {
        static readonly string imported = Path.Combine(UI.StartupPath, "images", "screenshots");
        static readonly string thumbnails = Path.Combine(UI.StartupPath, "images", "thumbnails");

        /// <summary>
        /// A main window on a new copy of the game folder, with nothing imported yet.
        /// </summary>
        static frmMain NewMainWindow(params string[] settings)
        {
            foreach (string folder in new[] { imported, thumbnails })
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            File.Delete(Path.Combine(UI.StartupPath, "images", "favs.txt"));
            return UI.NewMainWindow(settings);
        }

        static string GameScreenshots(frmMain main)
        {
            return Path.Combine(Path.GetDirectoryName(main.settings["statsFile"]), "screenshots");
        }

        static string[] Listed(frmScreenshots window)
        {
            return UI.Find<ListView>(window, "lwImages").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n).ToArray();
        }

        static void Select(frmScreenshots window, string name)
        {
            UI.Find<ListView>(window, "lwImages").Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
        }

        [Fact]
        public void ImportCopiesConvertsAndListsEachPicture()
        {
            frmMain main = NewMainWindow();
            frmScreenshots window = new frmScreenshots(main);
            window.Show();

            UI.Click(window, "btnGenerate");

            Assert.Equal(new[] { "cp_dustbowl0000", "cp_granary0000", "ctf_2fort0000", "pl_badwater0000" }, Listed(window));
            Assert.Equal(new[] { "cp_dustbowl0000.jpg", "cp_granary0000.tga.jpeg", "ctf_2fort0000.jpg", "pl_badwater0000.jpg" },
                Directory.GetFiles(imported).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(Directory.GetFiles(imported).Select(Path.GetFileName).OrderBy(n => n), Directory.GetFiles(thumbnails).Select(Path.GetFileName).OrderBy(n => n));
            using (System.Drawing.Image converted = System.Drawing.Image.FromFile(Path.Combine(imported, "cp_granary0000.tga.jpeg")))
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, converted.RawFormat);
            Assert.Equal("4", UI.Find<Label>(window, "tbCount").Text);
            window.Close();
        }

        [Fact]
        public void AutoLoadImportsOnOpeningAndAnUnreadablePictureOffersTheBugReport()
        {
            frmMain main = NewMainWindow("autoLoadImages=1");
            File.WriteAllText(Path.Combine(GameScreenshots(main), "broken.jpg"), "not a picture");
            frmScreenshots window = new frmScreenshots(main);
            List<string> messages = new List<string>();
            bool reportShown = false;

            UI.Answers answers = UI.Answer(UI.Press("Yes", messages), form =>
            {
                if (!(form is TF2_Statistics_Parser.Forms.frmError))
                    return false;
                reportShown = form.Controls.OfType<TextBox>().Single().Text.StartsWith("Submitting a bug; Screenshots window");
                form.Close();
                return true;
            });
            window.Show();
            answers.AllAnswered();

            Assert.True(UI.Find<CheckBox>(window, "chkAutoUpdate").Checked);
            Assert.Equal(4, Listed(window).Length);
            Assert.StartsWith("1 error(s) occured while attempting to load your images.", messages.Single());
            Assert.True(reportShown);
            window.Close();
        }

        [Fact]
        public void SelectorListsAllFavouritesOrNewAndFavouritesAreKept()
        {
            frmMain main = NewMainWindow("autoLoadImages=1");
            frmScreenshots window = new frmScreenshots(main);
            window.Show();
            Select(window, "ctf_2fort0000");
            UI.Click(window, "btnToggleFav");

            UI.Choose(window, "imageSelect1", 1);
            Assert.Equal(new[] { "ctf_2fort0000" }, Listed(window));
            UI.Choose(window, "imageSelect1", 2);
            Assert.Equal(4, Listed(window).Length);
            window.Close();

            window = new frmScreenshots(main);
            window.Show();
            UI.Choose(window, "imageSelect1", 1);
            Assert.Equal(new[] { "ctf_2fort0000" }, Listed(window));
            Select(window, "ctf_2fort0000");
            UI.Click(window, "btnToggleFav");
            Assert.Empty(Listed(window));
            UI.Choose(window, "imageSelect1", 0);
            Assert.Equal(4, Listed(window).Length);
            window.Close();
        }

        [Fact]
        public void SelectedPictureIsPreviewedOpenedEditedAndSaved()
        {
            string editorRecord = Path.Combine(UI.NewFolder(), "edited.txt"), editor = Path.Combine(UI.NewFolder(), "editor");
            File.WriteAllText(editor, "#!/bin/sh\necho \"$@\" > '" + editorRecord + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + editor).WaitForExit();
            frmMain main = NewMainWindow("autoLoadImages=1", "imageEditor=" + editor);
            frmScreenshots window = new frmScreenshots(main);
            window.Show();
            string opened = UI.RecordOpenedFiles();
            System.Drawing.Image previous = UI.Find<PictureBox>(window, "pictureBox1").Image;

            Select(window, "cp_granary0000");
            Assert.Throws<ArgumentException>(() => previous.Width);
            Assert.Equal("cp_granary0000", UI.Find<Label>(window, "lblImgName").Text);
            Assert.Equal(DateTime.Now.Date, DateTime.Parse(UI.Find<Label>(window, "lblDateTaken").Text).Date);
            Assert.Equal(160, UI.Find<PictureBox>(window, "pictureBox1").Image.Width);

            string file = Directory.GetFiles(imported, "cp_granary0000*").Single();
            UI.Click(window, "btnOpen");
            Assert.Equal(new FileInfo(file).FullName, UI.WaitForLines(opened).Single().Replace("//", "/"));
            UI.Click(window, "btnEdit");
            Assert.Equal(new FileInfo(file).FullName, UI.WaitForLines(editorRecord).Single().Replace("//", "/"));

            string copy = Path.Combine(UI.NewFolder(), "copy.jpeg");
            UI.Answers answers = UI.Answer(UI.FileDialog(copy));
            UI.Click(window, "btnSaveAs");
            answers.AllAnswered();
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(copy));

            main.settings["imageEditor"] = "";
            List<string> messages = new List<string>();
            answers = UI.Answer(UI.Press("OK", messages));
            UI.Click(window, "btnEdit");
            answers.AllAnswered();
            Assert.StartsWith("Please select an existing image editing application", messages.Single());
            window.Close();
        }

        [Fact]
        public void DeleteRemovesTheGamesCopyAndTheImportedCopy()
        {
            frmMain main = NewMainWindow("autoLoadImages=1");
            frmScreenshots window = new frmScreenshots(main);
            window.Show();
            Select(window, "cp_granary0000");

            UI.Answers answers = UI.Answer(UI.Press("Yes"));
            UI.Click(window, "btnDelete");
            answers.AllAnswered();

            Assert.Equal(new[] { "cp_dustbowl0000", "ctf_2fort0000", "pl_badwater0000" }, Listed(window));
            Assert.False(File.Exists(Path.Combine(GameScreenshots(main), "cp_granary0000.tga")));
            Assert.False(File.Exists(Path.Combine(imported, "cp_granary0000.tga.jpeg")));
            Assert.Equal("3", UI.Find<Label>(window, "imCount").Text);
            window.Close();
        }

        [Fact]
        public void AutoLoadIsKeptAndThePreviewPanelToggles()
        {
            frmMain main = NewMainWindow("autoLoadImages=1");
            main.Show();
            frmScreenshots window = new frmScreenshots(main);
            window.Show();
            SplitContainer split = UI.Find<SplitContainer>(window, "splitContainer1");

            UI.Click(window, "btnMoreThumbs");
            Assert.True(split.Panel1Collapsed);
            UI.Click(window, "btnMoreThumbs");
            Assert.False(split.Panel1Collapsed);
            UI.Click(window, "btnMoreThumbs");
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(UI.Find<ListView>(window, "lwImages"), new object[] { EventArgs.Empty });
            Assert.False(split.Panel1Collapsed);

            UI.Find<CheckBox>(window, "chkAutoUpdate").Checked = false;
            window.Close();
            main.Close();
            Assert.Contains("autoLoadImages=0", File.ReadAllLines(Path.Combine(UI.StartupPath, "settings.txt")));
        }

        [Fact]
        public void WithoutTheScreenshotsFolderTheWindowCloses()
        {
            frmMain main = NewMainWindow();
            Directory.Delete(GameScreenshots(main), true);
            frmScreenshots window = new frmScreenshots(main);
            List<string> messages = new List<string>();

            UI.Answers answers = UI.Answer(UI.Press("OK", messages));
            window.Show();
            answers.AllAnswered();

            Assert.StartsWith("Couldn't find your TF2 image folder.", messages.Single());
            Assert.True(window.IsDisposed);
        }
    }
}
