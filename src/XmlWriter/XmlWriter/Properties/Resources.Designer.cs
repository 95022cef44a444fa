namespace XmlWriter.Properties {

	/// <summary>
	/// The program's resources (Resources.resx): the images that frmMain reads.
	/// </summary>
	internal class Resources {
		private static System.Resources.ResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager {
			get {
				if(resourceMan == null) {
					resourceMan = new System.Resources.ResourceManager("XmlWriter.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap icoDelete {
			get {
				return (System.Drawing.Bitmap)ResourceManager.GetObject("icoDelete");
			}
		}
	}
}
