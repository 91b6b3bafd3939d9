/*
 * Exercises the Additional_Font form under Mono without touching the machine's real fonts. The
 * constructor points Mono's registry at a file for this process, copies three DejaVu fonts into a
 * C:\Windows\Fonts folder under a fresh temporary root, makes that root the working directory and
 * writes four font registry values; Dispose undoes all of this. Open builds the form on root/data
 * and pumps its messages, and Find and Select reach its controls by name. The tests cover listing
 * fonts, drawing a sample, copying a system font through a file dialog (Kopyala), copying to a
 * drive, deleting, and closing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests.AdditionalFont
{
    // Each test opens the font manager on a fresh temporary folder. Under Mono the Windows font key comes from
    // MONO_REGISTRY_PATH (read once per process, so it is set here before any registry use), and
    // C:\Windows\Fonts\ maps, with MONO_IOMAP=all, to .\C:\Windows\Fonts\ under the working directory.
    public class FontFormTests : IDisposable
    {
        /// <summary>
        /// Every test reads its font files from here, so the DejaVu fonts must be installed at this
        /// path.
        /// </summary>
        const string Dejavu = "/usr/share/fonts/truetype/dejavu/";
        const string FontKey = @"Software\Microsoft\Windows NT\CurrentVersion\Fonts";
        /// <summary>
        /// The process id in the name gives two test processes running at once separate registry
        /// files.
        /// </summary>
        static readonly string Registry_ = Path.Combine(Path.GetTempPath(), "AdditionalFont.registry." + System.Diagnostics.Process.GetCurrentProcess().Id);

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own root.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "AdditionalFont." + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so Dispose can restore the working directory that the constructor replaces with
        /// root.
        /// </summary>
        readonly string eskiDizin = Environment.CurrentDirectory;
        readonly string fonts;
        Additional_Font.Additional_Font form;

        public FontFormTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Registry_);
            fonts = Path.Combine(root, "data", "Fonts");
            Directory.CreateDirectory(Path.Combine(root, "C:", "Windows", "Fonts"));
            foreach (var f in new[] { "DejaVuSans.ttf", "DejaVuSans-Bold.ttf", "DejaVuSansMono.ttf" })
                File.Copy(Dejavu + f, Path.Combine(root, "C:", "Windows", "Fonts", f));
            Environment.CurrentDirectory = root;
            using (var key = Registry.LocalMachine.CreateSubKey(FontKey))
            {
                // Two of these names begin with "DejaVu Sans" but belong to other families, and
                // both point at the Bold file. A copy that matched the family by prefix would take
                // the wrong file, which the copy tests would catch.
                key.SetValue("DejaVu Sans Bold (TrueType)", "DejaVuSans-Bold.ttf");
                key.SetValue("DejaVu Sans Mono (TrueType)", "DejaVuSansMono.ttf");
                key.SetValue("DejaVu Sans Condensed (TrueType)", "DejaVuSans-Bold.ttf");
                key.SetValue("DejaVu Sans (TrueType)", "DejaVuSans.ttf");
            }
        }

        public void Dispose()
        {
            // The form is disposed before root is deleted.
            form?.Dispose();
            Environment.CurrentDirectory = eskiDizin;
            // With false, a key that a test has already deleted does not make this throw.
            Registry.LocalMachine.DeleteSubKeyTree(FontKey, false);
            Directory.Delete(root, true);
        }

        Additional_Font.Additional_Font Open()
        {
            // The form gets root/data, so its font folder is the fonts field, root/data/Fonts.
            form = new Additional_Font.Additional_Font(Path.Combine(root, "data"));
            form.Show();
            // Lets the form's load and first paint messages run before a test reads its controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Searches nested controls too; Single throws if the name is missing or appears twice.
        /// </summary>
        T Find<T>(string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        /// <summary>
        /// Setting SelectedItem raises the list's selection change, and that is what the form
        /// reacts to, for example by drawing the sample.
        /// </summary>
        void Select(string list, string item) { Find<ListBox>(list).SelectedItem = item; }

        [Fact]
        public void Open_creates_the_font_folder_and_lists_its_fonts_the_system_fonts_and_drives()
        {
            // The first Open starts with no data folder at all. The form is closed and reopened so
            // that the file added next is read on load.
            Open();
            Assert.True(Directory.Exists(fonts));
            form.Close();

            File.Copy(Dejavu + "DejaVuSerif.ttf", Path.Combine(fonts, "Etiket.ttf"));
            Open();
            // The list shows the file name without its extension: Etiket.ttf appears as "Etiket".
            Assert.Equal(new object[] { "Etiket" }, Find<ListBox>("sayasis_fonts_list").Items.Cast<object>());
            Assert.Contains("DejaVu Sans", Find<ListBox>("sistem_font_list").Items.Cast<string>());
            // The drive list should match DriveInfo's fixed and removable drives, in the same
            // order.
            var drives = DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Fixed || d.DriveType == DriveType.Removable);
            Assert.Equal(drives.Select(d => d.Name), Find<ListBox>("usb_list").Items.Cast<string>());
        }

        [Fact]
        public void Selecting_a_system_font_draws_its_sample()
        {
            Open();
            Select("sistem_font_list", "DejaVu Sans");
            Bitmap bmp = (Bitmap)Find<PictureBox>("onizleme_pb").Image;
            Assert.Equal(new Size(465, 131), bmp.Size);
            // Some pixel on row 50 with a red value below 100 shows that dark sample text was
            // drawn.
            Assert.Contains(Enumerable.Range(0, 465), x => bmp.GetPixel(x, 50).R < 100);
        }

        // Clicks >> on "DejaVu Sans". In a file dialog that opens, the folder of another family's file is typed in and
        // opened (so that the dialog leaves a Desktop that the home folder lacks), then that file's path. A message box
        // on top (Mono's own, shown where the dialog is on such a Desktop) is closed, and the timer goes on until the
        // copy returns.
        void Kopyala()
        {
            Open();
            Select("sistem_font_list", "DejaVu Sans");
            // The copy button blocks while its dialog is modal. The modal loop still pumps
            // messages, so these 500 ms ticks act on the dialog from inside that click.
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                // The last visible open form is the dialog on top; while only the main form shows,
                // the tick does nothing.
                Form dialog = Application.OpenForms.Cast<Form>().Last(f => f.Visible);
                if (dialog == form) return;
                Button open = dialog.Controls.OfType<Button>().SingleOrDefault(b => b.Text == "Open");
                // A form without an Open button is taken to be the message box, and it is closed.
                if (open == null) { dialog.Close(); return; }
                Control name = dialog.ActiveControl;
                // The focused control of the file dialog is used as its file name box.
                name.Text = Dejavu;
                open.PerformClick();
                name.Text = Dejavu + "DejaVuSerif.ttf";
                open.PerformClick();
            };
            timer.Start();
            Find<Button>("sayasise_font_kopyala_btn").PerformClick();
            // The copy has returned, so no further dialogs need to be answered.
            timer.Stop();
        }

        // The key's value is a file name in C:\Windows\Fonts\, or a full path (a font installed for one user).
        [Theory]
        [InlineData("DejaVuSans.ttf")]
        [InlineData(Dejavu + "DejaVuSans.ttf")]
        public void Copy_takes_the_file_the_registry_names_for_exactly_that_family(string dosya)
        {
            // Replaces the relative file name that the constructor wrote with this case's value.
            Registry.LocalMachine.CreateSubKey(FontKey).SetValue("DejaVu Sans (TrueType)", dosya);
            Kopyala();

            string copy = Path.Combine(fonts, "DejaVu Sans.ttf");
            // Byte equality shows the copy is the file the registry names, saved under the family
            // name as "DejaVu Sans.ttf".
            Assert.Equal(File.ReadAllBytes(Dejavu + "DejaVuSans.ttf"), File.ReadAllBytes(copy));
            Assert.Contains("DejaVu Sans", Find<ListBox>("sayasis_fonts_list").Items.Cast<string>());
        }

        // The key names a file that is missing, or holds no value for the family.
        [Theory]
        [InlineData("Yok.ttf")]
        [InlineData(null)]
        public void Copy_falls_back_to_a_chosen_file_and_lists_it_under_its_own_family(string dosya)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(FontKey))
                if (dosya == null) key.DeleteValue("DejaVu Sans (TrueType)"); else key.SetValue("DejaVu Sans (TrueType)", dosya);
            Kopyala();

            // The file picked in the dialog is DejaVuSerif.ttf, so the copy is saved and listed as
            // "DejaVu Serif", not "DejaVu Sans".
            Assert.True(File.Exists(Path.Combine(fonts, "DejaVu Serif.ttf")));
            Assert.Equal(new object[] { "DejaVu Serif" }, Find<ListBox>("sayasis_fonts_list").Items.Cast<object>());
        }

        [Fact]
        public void Copy_without_the_font_registry_key_fails()
        {
            // With no font key at all, the click should raise an Exception with exactly this
            // message.
            Registry.LocalMachine.DeleteSubKeyTree(FontKey);
            Open();
            Select("sistem_font_list", "DejaVu Sans");
            var e = Assert.Throws<Exception>(() => Find<Button>("sayasise_font_kopyala_btn").PerformClick());
            Assert.Equal("Can't find font registry database.", e.Message);
            // Recreates an empty key for the next test's constructor to fill.
            Registry.LocalMachine.CreateSubKey(FontKey).Close();
        }

        [Fact]
        public void Copy_to_a_drive_puts_the_font_in_its_fonts_folder()
        {
            Directory.CreateDirectory(fonts);
            File.Copy(Dejavu + "DejaVuSerif.ttf", Path.Combine(fonts, "Etiket.ttf"));
            // No such drive exists, so the path is added to the list by hand. It ends in "/" like
            // the drive names the form lists, and the fonts folder beneath it is left for the copy
            // to create.
            string usb = Path.Combine(root, "usb") + "/";
            Open();
            Find<ListBox>("usb_list").Items.Add(usb);
            Select("usb_list", usb);
            Select("sayasis_fonts_list", "Etiket");
            Find<Button>("usbye_font_kopyala_btn").PerformClick();

            Assert.True(File.Exists(usb + "fonts/Etiket.ttf"));
            // After a successful copy the drive button's text reads "OK".
            Assert.Equal("OK", Find<Button>("usbye_font_kopyala_btn").Text);
        }

        [Fact]
        public void Delete_removes_the_selected_font_file_and_entry()
        {
            Directory.CreateDirectory(fonts);
            File.Copy(Dejavu + "DejaVuSerif.ttf", Path.Combine(fonts, "Etiket.ttf"));
            File.Copy(Dejavu + "DejaVuSerif.ttf", Path.Combine(fonts, "Diger.ttf"));
            Open();
            Select("sayasis_fonts_list", "Etiket");
            Find<Button>("font_sil_btn").PerformClick();

            // Only the selected font's file is removed from disk; Diger.ttf stays.
            Assert.Equal(new[] { "Diger.ttf" }, Directory.GetFiles(fonts).Select(Path.GetFileName));
            Assert.Equal(new object[] { "Diger" }, Find<ListBox>("sayasis_fonts_list").Items.Cast<object>());
        }

        [Fact]
        public void Close_button_closes_the_form()
        {
            Open();
            Find<Button>("cikis_btn").PerformClick();
            // The form was opened with Show, so closing it also disposes it.
            Assert.True(form.IsDisposed);
        }
    }
}
