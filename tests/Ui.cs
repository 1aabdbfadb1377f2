using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eTetris
{
	/// <summary>
	/// Base of the tests: each test runs in a new folder of its own (hs.dat, the splash image),
	/// answers the modal dialogs the game opens from a timer that their loop runs, and fails on
	/// any exception a form's handler throws.
	/// </summary>
	public class Ui : IDisposable
	{
		static List<Exception> errors = new List<Exception>();
		static List<Timer> timers = new List<Timer>();
		protected string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		static Ui()
		{
			Application.ThreadException += delegate(object s, System.Threading.ThreadExceptionEventArgs e) { errors.Add(e.Exception); };
		}

		public Ui()
		{
			errors.Clear();
			Directory.CreateDirectory(dir);
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "splashScreenGray.bmp"), Path.Combine(dir, "splashScreenGray.bmp"));
			Environment.CurrentDirectory = dir;
		}

		public void Dispose()
		{
			foreach (Timer t in timers)
				t.Dispose();
			timers.Clear();
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
				Application.OpenForms[i].Close();
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			Directory.Delete(dir, true);
			Assert.Empty(errors);
		}

		/// <summary>
		/// Starts the game as Program.Main does and closes the splash screen with a click.
		/// </summary>
		public static eTetris Start()
		{
			Answer("splashScreenForm", delegate(Form f) { Call(f, "OnClick", EventArgs.Empty); });
			eTetris game = new eTetris();
			game.Show();
			Application.DoEvents();
			return game;
		}

		/// <summary>
		/// Acts once on the form of that name as soon as it is shown.
		/// </summary>
		public static void Answer(string name, Action<Form> act)
		{
			Timer t = new Timer();
			t.Interval = 20;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					if (f.Name == name && f.Visible)
					{
						t.Stop();
						act(f);
						return;
					}
			};
			timers.Add(t);
			t.Start();
		}

		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		public static void Set(object o, string name, object value)
		{
			o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
		}

		public static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
		}

		public static void Click(object o, string name)
		{
			object c = Get<object>(o, name);
			if (c is MenuItem)
				((MenuItem)c).PerformClick();
			else
				((Button)c).PerformClick();
		}
	}
}
