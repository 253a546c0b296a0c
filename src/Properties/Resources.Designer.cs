namespace em2668.Properties
{
	/// <summary>
	/// The pictures in Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new global::System.Resources.ResourceManager("em2668.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static global::System.Drawing.Bitmap readAV
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("readAV"); }
		}

		internal static global::System.Drawing.Bitmap readBV
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("readBV"); }
		}

		internal static global::System.Drawing.Bitmap writeAV
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("writeAV"); }
		}

		internal static global::System.Drawing.Bitmap writeBV
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("writeBV"); }
		}
	}
}
