/*
 * Carries an id, a text, a sort order, an image id and an embedded IWImage, and writes them to an
 * IWSerializer in a fixed order that Deserialize reads back field by field.
 */
namespace ValbeTia
{
	public class KDSInfo : IServiceData
	{
		public int MIID { get; set; }
		public string Info { get; set; }
		public int SortOrder { get; set; }
		public int ImageID { get; set; }
		public IWImage Image { get; set; }

		public KDSInfo()
		{
			MIID = 0;
			Info = "";
			SortOrder = 0;
			ImageID = 0;
			// Deserialize fills this existing Image in place, so Image must not be null when
			// either method runs.
			Image = new IWImage();
		}

		public void Serialize(IWSerializer serializer, short dataVersion)
		{
			serializer.WriteInt32(MIID);
			serializer.WriteString(Info);
			serializer.WriteInt32(SortOrder);
			serializer.WriteInt32(ImageID);
			Image.Serialize(serializer,dataVersion);
		}

		public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
		{
			MIID = serializer.ReadInt32(buffer);
			Info = serializer.ReadString(buffer);
			SortOrder = serializer.ReadInt32(buffer);
			ImageID = serializer.ReadInt32(buffer);
			Image.Deserialize(serializer, buffer, dataVersion);
		}
	}
}
