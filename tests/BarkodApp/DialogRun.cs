using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using BarkodApp;

namespace Tests.BarkodApp
{
	// Each test writes a Parameters.xml into a fresh folder and runs BarkodApp's Program.Main on it, as the
	// start command does. The dialogs are driven from a timer that ticks inside their modal loops: it hands
	// each newly opened form (the TDialog, the merge-field form, a message box) to the test.
	public abstract class DialogRun<TDialog> : IDisposable where TDialog : Form
	{
		protected readonly string dir = Path.Combine(Path.GetTempPath(), "BarkodApp." + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
		protected readonly List<string> messages = new List<string>();
		readonly System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;

		protected DialogRun()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			// Program sets the thread's cultures from Language.
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;
			Directory.Delete(dir, true);
		}

		protected static T C<T>(Form form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		protected static MethodInfo Main
		{
			get { return typeof(TDialog).Assembly.GetType("BarkodApp.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static); }
		}

		// Runs Program.Main on the folder. drive gets the TDialog, merge the merge-field form; message boxes
		// are recorded (their texts) and closed.
		protected void Run(string parameters, Action<Form> drive = null, Action<MergeFieldForm> merge = null)
		{
			File.WriteAllText(dir + "Parameters.xml", "<Parameters>" + parameters + "</Parameters>");
			var seen = new HashSet<Form>();
			Exception error = null;
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (!f.Visible || !seen.Add(f)) continue;
					// Driven after the tick returns, so that the timer still ticks in a dialog the driver opens.
					if (f is MergeFieldForm || f is TDialog)
						f.BeginInvoke(new Action(() =>
						{
							try
							{
								if (f is MergeFieldForm) merge((MergeFieldForm)f); else drive(f);
							}
							catch (Exception ex)
							{
								error = error ?? ex;
								f.Close();
							}
						}));
					else
					{
						messages.Add(string.Join("|", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
							.Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
						f.Close();
					}
				}
			};
			timer.Start();
			try
			{
				Main.Invoke(null, new object[] { new[] { dir } });
			}
			finally
			{
				timer.Stop();
			}
			if (error != null)
				throw new Exception("The dialog's driver failed", error);
		}

		protected XmlElement Result()
		{
			var doc = new XmlDocument();
			doc.Load(dir + "Parameters.xml");
			return (XmlElement)doc.DocumentElement.FirstChild;
		}
	}
}
