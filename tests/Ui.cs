using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MGVideoMixerApp.Tests
{
	// Opens Form1 as Program does and reaches its private members, as the designer and handlers do.
	static class Ui
	{
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		public static Form1 Start()
		{
			Form1 form = new Form1();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Get<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, All);
				if (field != null)
					return (T)field.GetValue(o);
				PropertyInfo property = t.GetProperty(name, All);
				if (property != null)
					return (T)property.GetValue(o);
			}
			throw new MissingMemberException(o.GetType().Name, name);
		}

		public static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, All).Invoke(o, args);
		}

		public static MGVIDEOMIXERLib.CoMLVideoMixerClass Mixer(Form1 form)
		{
			return Get<MGVIDEOMIXERLib.CoMLVideoMixerClass>(form, "m_objVideoMixer");
		}

		// The user's own choice in a combo: it has the focus.
		public static void Choose(Form1 form, string combo, int index)
		{
			ComboBox box = Get<ComboBox>(form, combo);
			box.Focus();
			Application.DoEvents();
			box.SelectedIndex = index;
		}

		public static string TempFile(string extension, string text = "")
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
			File.WriteAllText(path, text);
			return path;
		}

		public static string TempPath(string extension)
		{
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
		}

		// Answers the next file dialog with the path, as a user would, or cancels it when the path
		// is null, then runs afterOk. A message box after it and a dialog still open a few ticks
		// later are cancelled, so no test waits for ever. Disposing the timer drops the answer.
		public static Timer AnswerFileDialog(string path, Action afterOk = null)
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			int ticks = 0;
			timer.Tick += delegate
			{
				foreach (Form dialogForm in Application.OpenForms)
				{
					FieldInfo owner = dialogForm.GetType().GetField("owner", All);
					FileDialog dialog = owner == null ? null : owner.GetValue(dialogForm) as FileDialog;
					if (dialog == null)
					{
						if (ticks > 0 && dialogForm.Modal)
						{
							dialogForm.DialogResult = DialogResult.Cancel;
							return;
						}
						continue;
					}
					if (ticks++ == 0 && path != null)
					{
						Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
						Get<Button>(dialog, "openSaveButton").PerformClick();
						if (afterOk != null)
							afterOk();
					}
					else if (ticks == 1 || ticks > 20)
						dialogForm.DialogResult = DialogResult.Cancel;
					return;
				}
				if (ticks > 0)
					timer.Dispose();
			};
			timer.Start();
			return timer;
		}
	}
}
