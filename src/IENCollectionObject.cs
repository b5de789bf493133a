/*
 * An IENObject that receives OnSaved with the parent XML element of a save result.
 */
namespace LanveTec.ENFramework
{
	public interface IENCollectionObject : IENObject
	{
		void OnSaved(System.Xml.XmlElement resultParent);
	}
}
