/*
 * Holds one character's name and ID, along with its corporation's name and ID, mapped by
 * XmlSerializer to the attributes of a "row" element. The two numeric setters also set a flag
 * recording that a value was assigned.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace EVEMEEPv2
{

	[Serializable]
	[XmlType(TypeName="row")]
	public class CharDetails
	{
		/// <summary>
		/// The backing fields are marked XmlIgnore so that only the public properties appear as
		/// attributes.
		/// </summary>
		[XmlIgnore]
		private string __name;

		[XmlIgnore]
		private uint __characterID;

		/// <summary>
		/// Only the characterID setter sets this, and nothing here clears it, so it separates an
		/// assigned ID from an unset uint's default zero.
		/// </summary>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __characterIDSpecified;

		[XmlIgnore]
		private string __corporationName;

		[XmlIgnore]
		private uint __corporationID;

		/// <summary>
		/// Set by the corporationID setter, in the same way as the character flag.
		/// </summary>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __corporationIDSpecified;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="name", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
		public string name
		{
			get
			{
				return __name;
			}
			set
			{
				__name = value;
			}
		}

		[XmlAttribute(AttributeName="characterID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="unsignedInt")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public uint characterID
		{
			get
			{
				return __characterID;
			}
			set
			{
				__characterID = value;
				// Any assignment sets the flag, zero included.
				__characterIDSpecified = true;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName="corporationName", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
		public string corporationName
		{
			get
			{
				return __corporationName;
			}
			set
			{
				__corporationName = value;
			}
		}

		[XmlAttribute(AttributeName="corporationID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="unsignedInt")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public uint corporationID
		{
			get
			{
				return __corporationID;
			}
			set
			{
				__corporationID = value;
				__corporationIDSpecified = true;
			}
		}
	}
}
