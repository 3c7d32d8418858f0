using System;
using System.Windows.Forms;

namespace CydeRa.My
{
	/// <summary>
	/// Default instances of the forms, as Visual Basic's My.Forms gives them: the same form
	/// until it is closed, then a new one.
	/// </summary>
	internal static class MyProject
	{
		internal static readonly MyForms Forms = new MyForms();

		[STAThread]
		internal static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(Forms.Form1);
		}

		internal sealed class MyForms
		{
			private Form1 _Form1;

			private WifiSifreForm _WifiSifreForm;

			public Form1 Form1
			{
				get
				{
					return DefaultInstance(ref _Form1);
				}
			}

			public WifiSifreForm WifiSifreForm
			{
				get
				{
					return DefaultInstance(ref _WifiSifreForm);
				}
			}

			private static T DefaultInstance<T>(ref T instance) where T : Form, new()
			{
				if (instance == null || instance.IsDisposed)
				{
					instance = new T();
				}
				return instance;
			}
		}
	}
}
