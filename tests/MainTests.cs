/*
 * Tests the main window end to end, each test running inside Ui.Run on the shared UI thread.
 * OpenMain shows a new Main form. Drop imitates a file drag by calling the drop panel's protected
 * drag handlers through reflection. FormatBox finds a format's check box by its Tag. Tests that
 * depend on saved formats first set Settings.Default.SelectedFormats to null, because settings
 * carry over from one test to the next.
 */
using LogsConverter.Helpers;
using LogsConverter.Properties;
using LogsConverter.ViewModels;

namespace LogsConverter.Tests
{
    public class MainTests
    {
        internal static Main OpenMain()
        {
            var main = new Main();
            // Show creates the window handle and raises Load, so the form is in the state a user
            // would see.
            main.Show();
            return main;
        }

        internal static void Drop(Main main, params string[] files)
        {
            var panel = Ui.Find<Panel>(main, "DragAndDropPanel");
            // One args object is passed to both handlers, so the Effect that DragEnter sets can be
            // checked before the drop is delivered.
            var args = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            // OnDragEnter is protected on Control, so it is reached by reflection. The invoke
            // still dispatches virtually and raises the panel's DragEnter handlers.
            typeof(Control).GetMethod("OnDragEnter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(panel, [args]);
            // If DragEnter does not accept the files as Copy, the test stops here and the drop
            // never runs.
            Assert.Equal(DragDropEffects.Copy, args.Effect);
            typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(panel, [args]);
        }

        internal static CheckBox FormatBox(Main main, string format)
        {
            // Single throws unless exactly one check box in FormatsPanel has this Tag.
            return Ui.Find<FlowLayoutPanel>(main, "FormatsPanel").Controls.Cast<CheckBox>().Single(x => (string)x.Tag == format);
        }

        [Fact]
        public void MainWindowOffersEachFormatAndEnablesConvertOnceThereIsAFileAndAFormat() => Ui.Run(() =>
        {
            Settings.Default.SelectedFormats = null;
            var main = OpenMain();
            var convert = Ui.Find<Button>(main, "Convert");

            Assert.Equal("Logs Converter v1.0.5", main.Text);
            Assert.Equal(LogFormats.All, Ui.Find<FlowLayoutPanel>(main, "FormatsPanel").Controls.Cast<CheckBox>().Select(x => (string)x.Tag));
            Assert.False(convert.Enabled);

            Drop(main, "/tmp/a.nse");
            Assert.False(convert.Enabled);
            FormatBox(main, LogFormats.Asc).Checked = true;
            Assert.True(convert.Enabled);
            FormatBox(main, LogFormats.Asc).Checked = false;
            Assert.False(convert.Enabled);
        });

        [Fact]
        public void TickedFormatIsSavedAndComesBackInANewViewModel() => Ui.Run(() =>
        {
            Settings.Default.SelectedFormats = null;
            var main = OpenMain();

            FormatBox(main, LogFormats.Csv).Checked = true;
            // Reload throws away in-memory values and rereads the stored settings. The next checks
            // pass only if ticking the box saved the choice.
            Settings.Default.Reload();

            Assert.Equal([LogFormats.Csv], new MainViewModel().SelectedFormats);
            Assert.True(FormatBox(OpenMain(), LogFormats.Csv).Checked);
        });

        [Fact]
        public void DropTakesOnlyNseFilesEachOnce() => Ui.Run(() =>
        {
            var main = OpenMain();

            Drop(main, "/tmp/a.nse", "/tmp/b.txt", "/tmp/a.nse");
            // Across both drops the list should end as a.nse and c.nse: b.txt is rejected for its
            // extension, and each repeated a.nse is ignored.
            Drop(main, "/tmp/a.nse", "/tmp/c.nse");

            Assert.Equal(["/tmp/a.nse", "/tmp/c.nse"], Ui.Get<MainViewModel>(main, "MainViewModel").Files);
            Assert.Equal("Выбрано: 2", Ui.Find<Label>(main, "TotalLabel").Text);
        });

        [Fact]
        public void OpenDialogAddsTheChosenFilesEachOnce() => Ui.Run(() =>
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var files = new[] { Path.Combine(folder, "a.nse"), Path.Combine(folder, "b.nse") };
            // The files are created empty because the dialog, by default, accepts only files that
            // exist.
            Array.ForEach(files, x => File.WriteAllBytes(x, []));
            var main = OpenMain();
            Ui.Get<OpenFileDialog>(main, "openFileDialog").InitialDirectory = folder;
            void Choose(params string[] chosen) => Ui.WithNextWindow(() => Ui.Find<Button>(main, "SelectFiles").PerformClick(), dialog =>
            {
                // Types the file names, each quoted and separated by spaces, into the only combo
                // box that is not a drop-down list.
                dialog.Controls.OfType<ComboBox>().Single(x => x.DropDownStyle != ComboBoxStyle.DropDownList).Text = string.Join(" ", chosen.Select(x => $"\"{Path.GetFileName(x)}\""));
                ((Button)dialog.AcceptButton).PerformClick();
            });

            Choose(files);
            // Choosing a.nse a second time must not add a duplicate, so the count stays at 2.
            Choose(files[0]);

            Assert.Equal(files, Ui.Get<MainViewModel>(main, "MainViewModel").Files);
            Assert.Equal("Выбрано: 2", Ui.Find<Label>(main, "TotalLabel").Text);
            Directory.Delete(folder, true);
        });

        [Fact]
        public void AboutMenuOpensTheAboutDialog() => Ui.Run(() =>
        {
            var main = OpenMain();
            var menu = Ui.Find<MenuStrip>(main, "menuStrip1");

            string name = null;
            var about = Ui.WithNextWindow(() => menu.Items["AboutUsToolStripMenuItem"].PerformClick(), window =>
            {
                // The label is read inside the handler, while the window is still open, and before
                // CloseButton closes it.
                name = Ui.Find<Label>(window, "NameLabel").Text;
                Ui.Find<Button>(window, "CloseButton").PerformClick();
            });

            Assert.IsType<AboutUs>(about);
            Assert.Equal("Logs Converter v1.0.5", name);
        });
    }
}
