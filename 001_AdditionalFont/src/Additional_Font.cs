/*
 * Keeps a private font folder under the base path given to the constructor. It lists that folder's
 * files, the installed font families and the removable and fixed drives. Picking an installed
 * family draws a sample into the preview box. The copy button finds the family's file through the
 * machine font registry key and copies it into the folder; if that fails, it falls back to a file
 * picker. Folder entries can be copied to a "fonts" folder on a chosen drive, or deleted. The copy
 * and delete handlers build paths on yol, which only the Load handler sets, so Load must run
 * first.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Additional_Font
{
    public partial class Additional_Font : Form
    {
        /// <summary>
        /// Load appends "\\Fonts\\" by plain concatenation, so "D:\App" gives the folder
        /// "D:\App\Fonts\".
        /// </summary>
        public string defaultPath { get; set; }

        public Additional_Font(string defaultPath)
        {
            this.defaultPath = defaultPath;
            InitializeComponent();
        }
        string[] array = null;
        /// <summary>
        /// The folder path with a trailing backslash; handlers append bare file names to it
        /// directly.
        /// </summary>
        string yol = null;
        private void Additional_Font_Load(object sender, EventArgs e)
        {
            string[] list = null;
            yol = defaultPath + "\\Fonts\\";
            // A failure to create or list the folder shows a message and leaves list null, so the
            // folder list stays empty while the installed fonts and drives are still filled.
            try
            {
                if (!Directory.Exists(yol))  //if it doesn't exist, create
                {
                    Directory.CreateDirectory(yol);
                }

                // GetFiles returns every file, not just .ttf ones; the full paths are cut to bare
                // names so they can match list entries later.
                list = Directory.GetFiles(yol);
                for (int i = 0; i < list.Length; i++)
                {
                    list[i] = Path.GetFileName(list[i]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (list != null)
            {
                foreach (var t in list)
                {
                    // The list shows each file name minus ".ttf"; delete finds the file by that name,
                    // and copy to a drive adds ".ttf" back, or takes the entry whole where no such
                    // file is there. The match is case-sensitive, so an upper-case ".TTF" stays in
                    // the shown name.
                    var name = t.Replace(".ttf", "");
                    sayasis_fonts_list.Items.Add(name);
                }
                array = new string[list.Length];
            }

            InstalledFontCollection col = new InstalledFontCollection();
            FontFamily[] fonts = col.Families;
            foreach (var f in fonts)
            {
                // Families with an empty name are skipped, so every listed entry can be passed to
                // the Font constructor.
                if (f.Name!="") sistem_font_list.Items.Add(f.Name);
            }


            //usb
            DriveInfo[] drives;
            drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                // Fixed drives are offered as well as removable ones. Drive names carry a trailing
                // backslash, such as "E:\", which the drive copy relies on when appending
                // "fonts\".
                if (drive.DriveType == DriveType.Removable || drive.DriveType == DriveType.Fixed)
                {
                    usb_list.Items.Add(drive.Name);
                }
            }
        }
        private void sistem_font_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The bitmap is larger than the 242 by 106 picture box. With the default SizeMode it
            // is drawn from the top-left corner, and the part that does not fit is cut off.
            Bitmap bmp = new Bitmap(465, 131);//yazı font oranı 
            Graphics A = Graphics.FromImage(bmp);
            A.Clear(Color.White);

            string text = "Sample Text 123456";

            Font efont = null;
            // A family with no Regular face makes the Font constructor throw, so Bold and then
            // Italic are tried. If Italic also fails, the exception leaves the handler.
            try
            {
                efont = new Font(sistem_font_list.SelectedItem.ToString(), 18,
                    FontStyle.Regular);
            }
            catch
            {
                try
                {
                    efont = new Font(sistem_font_list.SelectedItem.ToString(), 18,
                        FontStyle.Bold);
                }
                catch
                {
                    efont = new Font(sistem_font_list.SelectedItem.ToString(), 18,
                        FontStyle.Italic);
                }
            }
            SolidBrush esolidbrush = new SolidBrush(Color.Black);

            Point epoint = new Point(0, 1);
            // The offset comes from the form's outer size, not the picture box; a form 531 by 472
            // pixels gives x = 5.31 and y = 33.04.
            float x = Size.Width * (float)0.01;
            float y = Size.Height * (float)0.07;

            A.DrawString(text, efont, esolidbrush, x, y);
            A.Dispose();
            efont.Dispose();
            esolidbrush.Dispose();
            // The old image is disposed only after the new one is assigned, so the picture box
            // never holds a disposed image.
            Image eski = onizleme_pb.Image;
            onizleme_pb.Image = bmp;
            if (eski != null) eski.Dispose();
        }
        private void sayasise_font_kopyala_btn_Click(object sender, EventArgs e)
        {
            if (sistem_font_list.SelectedItem==null) return;
            // Folder entries are file names without ".ttf", so an exact match with the family name
            // means that family was already copied and nothing happens.
            int check = sayasis_fonts_list.Items.IndexOf(sistem_font_list.SelectedItem.ToString());
            if (check >= 0) return;

            // This Font is only built to read FontFamily.Name for the registry lookup, with the
            // same Regular, Bold, Italic fallback as the preview.
            Font font = null;
            try
            {
                font = new Font(sistem_font_list.SelectedItem.ToString(), 18,
                    FontStyle.Regular);
            }
            catch
            {
                try
                {
                    font = new Font(sistem_font_list.SelectedItem.ToString(), 18,
                        FontStyle.Bold);
                }
                catch
                {
                    font = new Font(sistem_font_list.SelectedItem.ToString(), 18,
                        FontStyle.Italic);
                }
            }

            string path = font_path(font);
            try
            {
                // The source name comes from the registry value, a file name in the fonts folder or
                // a full path (a font installed for one user). The copy is always named after
                // the family with ".ttf" and overwrites any existing file. Clearing attributes
                // drops read-only, so later overwrite or delete can succeed. Only IOException
                // falls through to the file picker; a family the key does not name goes there too.
                if (path == null) throw new FileNotFoundException();
                // When its second argument is a full path, Path.Combine returns that argument, so
                // per-user registry values that hold a full path bypass the Windows fonts folder.
                File.Copy(Path.Combine(@"C:\Windows\Fonts\", path), yol+sistem_font_list.SelectedItem.ToString() + ".ttf", true);
                File.SetAttributes(yol + sistem_font_list.SelectedItem.ToString() + ".ttf", FileAttributes.Normal);
                sayasis_fonts_list.Items.Add(sistem_font_list.SelectedItem.ToString());
            }
            catch (System.IO.IOException)
            {
                //OpenFileDialog 

                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.RestoreDirectory = true;
                // Only .ttf files can be picked, which keeps the ".ttf" naming used across the
                // folder.
                openFileDialog1.Filter = "True-Type Font Files (*.ttf)|*.ttf";



                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {

 


                    // The copy is named after the file's first family, not the picked file name.
                    // Picking "x1.ttf" that holds family "Foo" yields "Foo.ttf" and the entry
                    // "Foo".
                    var name = getFontNameFromFile(openFileDialog1.FileName);
                    string sample = name+".ttf";
                    if (!File.Exists(yol + sample))
                    {
                        File.Copy(openFileDialog1.FileName, yol + sample, true);
                    }

                    File.SetAttributes(yol + sample, FileAttributes.Normal);
                    int check2 = sayasis_fonts_list.Items.IndexOf(name);
                    if (check2 < 0) sayasis_fonts_list.Items.Add(name);
                    sayasis_fonts_list.Refresh();
                }
            }
        }
        private void usbye_font_kopyala_btn_Click(object sender, EventArgs e)
        {
            if (usb_list.SelectedIndex>-1)
            {
                // Nothing happens unless a drive and at least one folder entry are selected.
                if (sayasis_fonts_list.SelectedIndices.Count > 0)
                {
                    // The target is the drive root plus "fonts\", for example "E:\fonts\".
                    if (!Directory.Exists(usb_list.SelectedItem.ToString() + @"fonts\"))  //if it doesn't exist, create
                    {
                        Directory.CreateDirectory(usb_list.SelectedItem.ToString() + @"fonts\");
                    }




                    ListBox.SelectedIndexCollection collection;
                    collection = sayasis_fonts_list.SelectedIndices;
                    Font font = null;
                    foreach (int item in collection)
                    {
                        try
                        {
                            font = new Font(sayasis_fonts_list.Items[item].ToString(), 18,
                                  FontStyle.Regular);
                        }
                        catch
                        {
                            try
                            {
                                font = new Font(sayasis_fonts_list.Items[item].ToString(), 18,
                                    FontStyle.Bold);
                            }
                            catch
                            {
                                font = new Font(sayasis_fonts_list.Items[item].ToString(), 18,
                                    FontStyle.Italic);
                            }
                        }



                        // Entry "Foo" with "Foo.ttf" present copies "Foo.ttf"; entry "Bar.TTF" has
                        // no "Bar.TTF.ttf", so it is copied as "Bar.TTF".
                        string dosya = sayasis_fonts_list.Items[item].ToString() + ".ttf";
                        if (!File.Exists(yol + dosya)) dosya = sayasis_fonts_list.Items[item].ToString();
                        // Existing files on the drive are overwritten. An I/O error here is not
                        // caught and stops the loop.
                        File.Copy(yol + dosya, usb_list.SelectedItem.ToString() + @"fonts\" + dosya, true);

                        usbye_font_kopyala_btn.Text = "OK";

                        usb_lbl.BackColor = Color.Lime ;
                        // The timer's 1000 ms interval sets how long the "OK" text and lime label
                        // stay before the tick restores them.
                        usb_timer.Enabled = true;

                    }


                }
            }
        }
        /// <summary>
        /// Deletion rescans the folder rather than trusting the list. It removes the first file
        /// whose name without ".ttf" equals the selected entry, together with that entry. If no
        /// file matches, nothing changes.
        /// </summary>
        private void font_sil_btn_Click(object sender, EventArgs e)
        {
            if (sayasis_fonts_list.SelectedIndex>-1)
            {

                if (Directory.Exists(yol))
                {
                    string[] list = null;
                    list = Directory.GetFiles(yol);
                    for (int i = 0; i < list.Length; i++)
                    {
                        list[i] = Path.GetFileName(list[i]);
                    }
                    foreach (var t in list)
                    {
                        var name = t.Replace(".ttf", "");
                        if (sayasis_fonts_list.SelectedItem.ToString() == name)
                        {
                            sayasis_fonts_list.Items.Remove(sayasis_fonts_list.SelectedItem);
                            // t is the name on disk, so entry "Foo" deletes "Foo.ttf".
                            File.Delete(yol + t);
                            break;
                        }
                    }

                }
                



            }
        }

        /// <summary>
        /// Returns the registry data for the family's font, a file name or a path, or null when no
        /// value name matches. It reads the NT key first and the older key second, and throws when
        /// neither can be opened.
        /// </summary>
        private string font_path(Font font)
        {
            // For the family "Arial" this gives "Arial (TrueType)".
            string keyName = font.FontFamily.Name + " (TrueType)";
            string keyName2 = font.FontFamily.Name;

            var fontRegistryKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Fonts", false);
            if (fontRegistryKey == null)
            {
                fontRegistryKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Fonts", false);
                if (fontRegistryKey == null)
                {
                    throw new Exception("Can't find font registry database.");
                }
            }
            foreach (var valueName in fontRegistryKey.GetValueNames())
            {
                // The first value name that equals "<family> (TrueType)" or names the family
                // whole before " (" or beside " & " (a font collection) wins, so "Arial" does
                // not take "Arial Bold (TrueType)".
                if ((valueName == keyName) || (Array.IndexOf(valueName.Split(new[] { " (", " & " }, StringSplitOptions.None), keyName2) >= 0))
                {
                    // The key is closed before returning, so it is released on both the match path
                    // and the no-match path.
                    string dosya = fontRegistryKey.GetValue(valueName).ToString();
                    fontRegistryKey.Close();
                    return dosya;
                }
            }

            fontRegistryKey.Close();
            return null;
        }
        /// <summary>
        /// Loads the file into a private collection only to read a family name; a file holding
        /// several families yields just the first.
        /// </summary>
        public static string getFontNameFromFile(string path)
        {
            PrivateFontCollection pfc = new PrivateFontCollection();
            pfc.AddFontFile(path);
            string fontName = pfc.Families[0].Name;
            pfc.Dispose();
            pfc = null;
            return fontName;
        }
        private static FileAttributes RemoveAttribute(FileAttributes attributes, FileAttributes attributesToRemove)
        {
            // Clears only the given bits; ReadOnly | Archive minus ReadOnly leaves Archive.
            return attributes & ~attributesToRemove;
        }

        private void usb_timer_Tick(object sender, EventArgs e)
        {
            usbye_font_kopyala_btn.Text = "V\nV";

            usb_lbl.BackColor = Color.Maroon;
            // Disabling the timer makes the tick run once per copy, and the next copy starts it
            // again.
            usb_timer.Enabled = false;
        }

        private void cikis_btn_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult OK, so a caller using ShowDialog
            // receives OK when the form is closed here.
            Close();
        }
    }
}
