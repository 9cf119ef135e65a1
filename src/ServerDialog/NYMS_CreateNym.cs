/*
 * Carries the content of a CreateNym call: the NYMS_Nym to create, held in NewNym with the same
 * lazy-creating accessor as the operation slots, plus RandomFlag.
 */
using System.Xml.Serialization;
namespace Prisatra.Nyms.Interface.ServerDialog
{
	#region NYMS_CreateNym
	[XmlTypeAttribute(Namespace = "http://crue.dev.anonymizer.com/schema")] 
	public class NYMS_CreateNym
	{
		[XmlElementAttribute("NewNym", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
		public NYMS_Nym _NewNym{get{return __NewNym;} set{__NewNym = value;}}
		[XmlIgnoreAttribute()] 
		public NYMS_Nym NewNym
			{
				get{if(__NewNym==null) __NewNym = new NYMS_Nym(); return __NewNym;}
				set{__NewNym = value;}
			}
		/// <summary>
		/// This bool has no XML attribute, so it is written as a RandomFlag element. Being a value
		/// type, it always appears, and it reads false when never set.
		/// </summary>
		public bool RandomFlag
			{
				get{return __RandomFlag;}
				set{__RandomFlag = value;}
			}
		private NYMS_Nym __NewNym;
		private bool __RandomFlag;
		public virtual string Xml {get{return Serializer.ToXml(this, this.GetType());}}
		public static NYMS_CreateNym FromXml(string Xml) {return (NYMS_CreateNym) Serializer.FromXml(Xml, typeof(NYMS_CreateNym));}
	}
	#endregion
}
