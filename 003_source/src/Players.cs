/*
 * Maps an XML document rooted at eveapi onto Players, whose result element holds a Characters
 * object wrapping a rowset of CharDetails rows. Unlike the Details classes, the public
 * double-underscore fields carry the XML mappings and the plain properties are XmlIgnore. The
 * serializer therefore reads and writes the fields directly and never runs the property setters.
 * The properties add lazy creation of Characters and rowset, so callers can walk
 * players.characters.rowset without null checks.
 */
namespace EVEMEEPv2 {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="eveapi", IsNullable=false)]
    public partial class Players {

        /// <summary>
        /// Public field mapped to the version attribute. The serializer writes to it directly, so
        /// loading XML bypasses the version setter below.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte __version;
        
        /// <summary>
        /// The name is the __version field plus Specified, a pattern XmlSerializer recognises. The
        /// serializer writes the version attribute only while this is true, and sets it true itself
        /// when it reads a document that has the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __versionSpecified;
        
        /// <summary>
        /// Kept as raw text with no date parsing or validation, so any value round-trips unchanged;
        /// cachedUntil is handled the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="currentTime", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __currentTime;
        
        /// <summary>
        /// Left null after reading a document without a result element. The characters property
        /// below substitutes an empty Characters in that case.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(Characters), ElementName="result", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Characters __result;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="cachedUntil", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __cachedUntil;
        
        /// <summary>
        /// The setter stores the value and raises __versionSpecified, so the attribute is emitted
        /// on the next serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public byte version {
            get {
                return this.__version;
            }
            set {
                this.__version = value;
                this.__versionSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string currentTime {
            get {
                return this.__currentTime;
            }
            set {
                this.__currentTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Characters characters {
            get {
                // The first read stores a new Characters in __result, so the public field is also
                // non-null from then on.
                if ((this.__result == null)) {
                    this.__result = new Characters();
                }
                return this.__result;
            }
            set {
                this.__result = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string cachedUntil {
            get {
                return this.__cachedUntil;
            }
            set {
                this.__cachedUntil = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="result")]
    public partial class Characters {
        
        /// <summary>
        /// Mapped field for the rowset element; the rowset property below is the lazy, XmlIgnore
        /// view of it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(rowset), ElementName="rowset", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public rowset __rowset;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public rowset rowset {
            get {
                // Creates and keeps an empty rowset, so players.characters.rowset is always
                // usable.
                if ((this.__rowset == null)) {
                    this.__rowset = new rowset();
                }
                return this.__rowset;
            }
            set {
                this.__rowset = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="rowset")]
    public partial class rowset {
        
        /// <summary>
        /// rowset holds the name and key attributes plus the list of CharDetails rows.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __name;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __key;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.Generic.List<CharDetails> __rowCollection;
        
        /// <summary>
        /// Indexes the CharDetails list through its property, so a fresh rowset reads from an empty
        /// list. Any index outside 0 to Count-1 throws ArgumentOutOfRangeException from List.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public CharDetails this[int index] {
            get {
                return this.CharDetails[index];
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="name", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string name {
            get {
                return this.__name;
            }
            set {
                this.__name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="key", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string key {
            get {
                return this.__key;
            }
            set {
                this.__key = value;
            }
        }
        
        /// <summary>
        /// Repeated row elements sit directly under rowset with no wrapper, and each becomes one
        /// CharDetails entry in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(CharDetails), ElementName="row", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<CharDetails> CharDetails {
            get {
                // Created on first access, so indexing or adding to a rowset that was never filled
                // works on an empty list.
                if ((this.__rowCollection == null)) {
                    this.__rowCollection = new System.Collections.Generic.List<CharDetails>();
                }
                return this.__rowCollection;
            }
            set {
                this.__rowCollection = value;
            }
        }
    }
}
