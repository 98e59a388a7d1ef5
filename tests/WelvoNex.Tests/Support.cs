using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Zenreza.File;

namespace WelvoNex.Tests
{
    /// <summary>
    /// Runs every test body on one STA thread, since Windows Forms under Mono wants one UI thread,
    /// and answers the modal dialogs that a step opens.
    /// </summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Every 100 ms offers each visible form to answer, until it returns true.
        /// </summary>
        public static System.Windows.Forms.Timer Answer(Func<Form, bool> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (!timer.Enabled)
                        return;
                    timer.Stop();
                    if (answer(form))
                        return;
                    timer.Start();
                }
            };
            timer.Start();
            return timer;
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        /// <summary>
        /// Presses the button of that caption in a dialog (a MessageBox, say).
        /// </summary>
        public static bool Press(Form dialog, string caption)
        {
            Button button = All(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == caption);
            if (button == null)
                return false;
            button.PerformClick();
            return true;
        }

        public static bool IsOwn(Form form)
        {
            return form is frm_principal || form is Form_Setup || form is Form_FS9;
        }

        /// <summary>
        /// Moves a slider as a user drags it: the value, then Scroll, then MouseUp.
        /// </summary>
        public static void Slide(TrackBar trackBar, int value)
        {
            trackBar.Value = value;
            Raise(trackBar, "OnScroll", EventArgs.Empty);
            Raise(trackBar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }
    }

    /// <summary>
    /// The main window as Program starts it, beside the test host where the program keeps
    /// WelvoNex.ini and results/.
    /// </summary>
    sealed class Session : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static string IniPath { get { return Path.Combine(Application.StartupPath, "WelvoNex.ini"); } }
        public static string Results { get { return Path.Combine(Application.StartupPath, "results"); } }

        public readonly frm_principal Form;

        public Session(bool keepIni = false)
        {
            if (!keepIni && File.Exists(IniPath))
                File.Delete(IniPath);
            if (Directory.Exists(Results))
                Directory.Delete(Results, true);
            Form = new frm_principal();
            Form.Show();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(frm_principal).GetField(field, Members).GetValue(Form);
        }

        public string Text(string label)
        {
            return Get<Label>(label).Text;
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>
        /// "Select Image Folder": the folder dialog is left with Cancel, which keeps the path it was
        /// given, as the program expects.
        /// </summary>
        public void OpenFolder(string folder)
        {
            Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = folder;
            using (Ui.Answer(f => !Ui.IsOwn(f) && Ui.Press(f, "Cancel")))
                Click("btn_folder_select");
        }

        /// <summary>
        /// Opens a folder of 256 pixel tiles with trees 14 m wide, which makes cells of 3 pixels:
        /// at the default 8.3 m they are 1 pixel, and the rough filter keeps none.
        /// </summary>
        public void OpenTiles(string folder)
        {
            Ui.Slide(Form.frm_setup.trkB_width, 140);
            OpenFolder(folder);
        }

        /// <summary>
        /// The values of a parameter of WelvoNex.ini as the file holds them now.
        /// </summary>
        public static string IniValue(string section, string parameter)
        {
            InitFile ini = new InitFile(IniPath);
            ini.Load();
            return string.Join(",", ini.Sections.Single(s => s.Name == section).Parametres.Single(p => p.Name == parameter).Values);
        }

        public string Agn(string tile)
        {
            return Path.Combine(Results, tile + "an.agn");
        }

        public void Dispose()
        {
            Form.Close();
            Form.frm_setup.Dispose();
            Form.frm_fs9.Dispose();
            Form.Dispose();
        }
    }

    /// <summary>
    /// Tiles made for the tests: a flat light ground with two patches of trees, a disc and a
    /// rectangle, mottled in 2 x 2 blocks of two dark greens.
    /// </summary>
    static class Tiles
    {
        public static readonly Color Ground = Color.FromArgb(160, 150, 120);

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "welvonex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static bool IsTree(int size, int x, int y)
        {
            double dx = x - size * 0.3, dy = y - size * 0.3;
            return dx * dx + dy * dy < size * 0.18 * size * 0.18
                || (x > size * 0.55 && x < size * 0.9 && y > size * 0.6 && y < size * 0.85);
        }

        public static Bitmap Draw(int size)
        {
            Bitmap bitmap = new Bitmap(size, size, PixelFormat.Format24bppRgb);
            for (int x = 0; x < size; x++)
                for (int y = 0; y < size; y++)
                    bitmap.SetPixel(x, y, !IsTree(size, x, y) ? Ground
                        : (x / 2 + y / 2) % 2 == 0 ? Color.FromArgb(25, 60, 25) : Color.FromArgb(45, 95, 40));
            return bitmap;
        }

        public static string Bmp(string folder, string name, int size = 256)
        {
            string path = Path.Combine(folder, name);
            using (Bitmap bitmap = Draw(size))
                bitmap.Save(path, ImageFormat.Bmp);
            return path;
        }

        /// <summary>
        /// An uncompressed 24-bit TGA, rows bottom first as the format's default origin says.
        /// </summary>
        public static string Tga(string folder, string name, int size = 256)
        {
            string path = Path.Combine(folder, name);
            using (Bitmap bitmap = Draw(size))
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(new byte[] { 0, 0, 2, 0, 0, 0, 0, 0, 0, 0, 0, 0 });
                writer.Write((short)size);
                writer.Write((short)size);
                writer.Write(new byte[] { 24, 0 });
                for (int y = size - 1; y >= 0; y--)
                    for (int x = 0; x < size; x++)
                    {
                        Color c = bitmap.GetPixel(x, y);
                        writer.Write(new[] { c.B, c.G, c.R });
                    }
            }
            return path;
        }
    }
}
