/*
 * Request wrapping one new category; the raw _NewCategory property faces the serializer and
 * NewCategory faces callers, creating the object on first read so nested fields can be set
 * directly.
 */
using System.Xml.Serialization;

namespace Prisatra.Nyms.Interface.ServerDialog
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.example/schema")]
	public class NYMS_AddCategory {
		
		private NYMS_Category __NewCategory;

		[System.Xml.Serialization.XmlElementAttribute("NewCategory", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public NYMS_Category _NewCategory
		{
			get
			{
				return this.__NewCategory;
			}
			set
			{
				this.__NewCategory = value;
			}
		}

		/// <summary>
		/// Example: new NYMS_AddCategory().Xml has no NewCategory element, but reading NewCategory
		/// first makes one appear.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public NYMS_Category NewCategory
		{
			get
			{
				if (__NewCategory == null)
					__NewCategory = new NYMS_Category();
				return this.__NewCategory;
			}
			set
			{
				this.__NewCategory = value;
			}
		}
		
		public virtual string Xml
		{
			get
			{
				return Serializer.ToXml(this, this.GetType());
			}
		}

		public static NYMS_AddCategory FromXml(string Xml)
		{
			return (NYMS_AddCategory)Serializer.FromXml(Xml, typeof(NYMS_AddCategory));
		}
	}
}
