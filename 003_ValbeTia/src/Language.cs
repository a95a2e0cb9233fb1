/*
 * Pairs a numeric ID with a language string and sends both through an IWSerializer, reading them
 * back in the order they are written.
 */
namespace ValbeTia
{
	public class Language : IServiceData
	{
		public int ID { get; set; }
		public string language{ get; set; }

		public Language()
		{
			ID = 0;
			language = "";
		}

		public void Serialize(IWSerializer serializer, short dataVersion)
		{
			serializer.WriteInt32(ID);
			serializer.WriteString(language);
		}

		public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
		{
			ID = serializer.ReadInt32(buffer);
			language = serializer.ReadString(buffer);
		}
	}
}
