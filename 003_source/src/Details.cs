/*
 * Maps one XML character record onto plain objects for System.Xml.Serialization. Details stands
 * for a result element holding identity strings, corporation data, a balance, attribute enhancers,
 * base attributes and a rowset of skill rows. Each class keeps private backing fields marked
 * XmlIgnore and exposes public properties that carry the element or attribute mappings, so the
 * serializer reads and writes through those properties and their setters. Value-type setters also
 * raise a public Specified flag. Reference-type getters create an empty child on first read, so
 * walking Details.AttributeEnhancers.IntelligenceBonus never meets a null object along the way.
 */
namespace EVEMEEPv2 {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="result")]
    public partial class Details {
        
        /// <summary>
        /// Starts at 0 until CharacterID is assigned; the companion flag below is the only way to
        /// tell an assigned 0 from the default.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private uint __characterID;
        
        /// <summary>
        /// Public flag that the CharacterID setter sets to true and that nothing in this class
        /// resets. XmlSerializer fills properties by calling their setters, so reading a document
        /// that contains characterID leaves the flag true. A missing element leaves it false and
        /// CharacterID at 0. Being a public field, it can be cleared by callers directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __characterIDSpecified;
        
        /// <summary>
        /// String members carry no Specified flag. Null already means the value was never set, and
        /// with IsNullable=false the serializer omits a null string's element rather than writing
        /// it as nil.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __name;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __race;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __bloodLine;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __gender;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __corporationName;
        
        /// <summary>
        /// Corporation id, paired like the character id with a flag that is raised on assignment.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private uint __corporationID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __corporationIDSpecified;
        
        /// <summary>
        /// Held as decimal so a balance read from text such as 1234567.89 keeps its exact digits
        /// instead of being rounded through binary floating point.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal __balance;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __balanceSpecified;
        
        /// <summary>
        /// The three child objects below start null. They are created on first read by their
        /// property getters, not in a constructor.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private attributeEnhancers __attributeEnhancers;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private attributes __attributes;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private PlayersSkills __rowset;

        /// <summary>
        /// DataType unsignedInt matches the uint range 0 to 4294967295. Element text that is
        /// negative, fractional or larger makes deserialization throw instead of being truncated.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="characterID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedInt")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint CharacterID {
            get {
                return this.__characterID;
            }
            set {
                this.__characterID = value;
                // Raised after the value is stored, so the flag records the assignment even when
                // the value is 0, which the field alone cannot show.
                this.__characterIDSpecified = true;
            }
        }

        /// <summary>
        /// Name, Race, BloodLine, Gender and CorporationName all pass values straight through with
        /// no validation, so any string, including an empty one, is stored as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="name", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Name {
            get {
                return this.__name;
            }
            set {
                this.__name = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="race", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Race {
            get {
                return this.__race;
            }
            set {
                this.__race = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="bloodLine", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string BloodLine {
            get {
                return this.__bloodLine;
            }
            set {
                this.__bloodLine = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="gender", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Gender {
            get {
                return this.__gender;
            }
            set {
                this.__gender = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="corporationName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string CorporationName {
            get {
                return this.__corporationName;
            }
            set {
                this.__corporationName = value;
            }
        }
        
        /// <summary>
        /// Uses unsignedInt like CharacterID, with the same failure on out-of-range text when
        /// reading. The setter raises __corporationIDSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="corporationID", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedInt")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint CorporationID {
            get {
                return this.__corporationID;
            }
            set {
                this.__corporationID = value;
                this.__corporationIDSpecified = true;
            }
        }

        /// <summary>
        /// Maps the XML decimal type, so text like 1500.25 parses to 1500.25m. The setter marks
        /// __balanceSpecified, which tells an explicit balance of 0 apart from a document with no
        /// balance element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="balance", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal Balance {
            get {
                return this.__balance;
            }
            set {
                this.__balance = value;
                this.__balanceSpecified = true;
            }
        }
        
        /// <summary>
        /// Type=typeof(attributeEnhancers) ties the element to exactly that class. Because of the
        /// getter below, reading this property on a fresh Details allocates an empty enhancer set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(attributeEnhancers), ElementName="attributeEnhancers", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public attributeEnhancers AttributeEnhancers {
            get {
                // Lazy creation means the getter never returns null. The first read stores a new
                // instance, so later reads and edits reach the same object. Assigning null through
                // the setter lasts only until the next read replaces it with a fresh empty one.
                // The serializer reads through this getter when writing, so a Details whose
                // enhancers were never set still emits an attributeEnhancers element.
                if ((this.__attributeEnhancers == null)) {
                    this.__attributeEnhancers = new attributeEnhancers();
                }
                return this.__attributeEnhancers;
            }
            set {
                this.__attributeEnhancers = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(attributes), ElementName="attributes", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public attributes Attributes {
            get {
                // Same lazy pattern as AttributeEnhancers: the base attribute block exists as soon
                // as anything reads it, including the serializer when writing.
                if ((this.__attributes == null)) {
                    this.__attributes = new attributes();
                }
                return this.__attributes;
            }
            set {
                this.__attributes = value;
            }
        }
        
        /// <summary>
        /// The C# names PlayerSkills and PlayersSkills differ from the XML, where ElementName fixes
        /// the element as rowset. Renaming the property does not change the document format.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(PlayersSkills), ElementName="rowset", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PlayersSkills PlayerSkills {
            get {
                // Created empty on first read, so calls such as PlayerSkills.Count or
                // PlayerSkills.Add never start from a null wrapper.
                if ((this.__rowset == null)) {
                    this.__rowset = new PlayersSkills();
                }
                return this.__rowset;
            }
            set {
                this.__rowset = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="attributeEnhancers")]
    public partial class attributeEnhancers {
        
        /// <summary>
        /// attributeEnhancers groups five bonus slots, one per attribute. Each slot is a separate
        /// class of identical shape that maps to its own XML type name, and each is created empty
        /// on first read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private intelligenceBonus __intelligenceBonus;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private memoryBonus __memoryBonus;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private charismaBonus __charismaBonus;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private perceptionBonus __perceptionBonus;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private willpowerBonus __willpowerBonus;

        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(intelligenceBonus), ElementName="intelligenceBonus", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public intelligenceBonus IntelligenceBonus {
            get {
                // If the XML held no intelligenceBonus element, this field stays null after
                // loading. Reading IntelligenceBonus.AugmentatorValue then yields 0 from a new
                // empty bonus rather than throwing.
                if ((this.__intelligenceBonus == null)) {
                    this.__intelligenceBonus = new intelligenceBonus();
                }
                return this.__intelligenceBonus;
            }
            set {
                this.__intelligenceBonus = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(memoryBonus), ElementName="memoryBonus", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public memoryBonus MemoryBonus {
            get {
                // Memory slot, created and stored on first read the same way as the intelligence
                // slot.
                if ((this.__memoryBonus == null)) {
                    this.__memoryBonus = new memoryBonus();
                }
                return this.__memoryBonus;
            }
            set {
                this.__memoryBonus = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(charismaBonus), ElementName="charismaBonus", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public charismaBonus CharismaBonus {
            get {
                // Charisma slot; once created, the stored instance is returned on every later
                // read.
                if ((this.__charismaBonus == null)) {
                    this.__charismaBonus = new charismaBonus();
                }
                return this.__charismaBonus;
            }
            set {
                this.__charismaBonus = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(perceptionBonus), ElementName="perceptionBonus", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public perceptionBonus PerceptionBonus {
            get {
                // Perception slot, following the same lazy rule.
                if ((this.__perceptionBonus == null)) {
                    this.__perceptionBonus = new perceptionBonus();
                }
                return this.__perceptionBonus;
            }
            set {
                this.__perceptionBonus = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(willpowerBonus), ElementName="willpowerBonus", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public willpowerBonus WillpowerBonus {
            get {
                // Willpower slot, the last of the five. Like the others, its getter keeps the
                // instance it creates, so edits made through it persist.
                if ((this.__willpowerBonus == null)) {
                    this.__willpowerBonus = new willpowerBonus();
                }
                return this.__willpowerBonus;
            }
            set {
                this.__willpowerBonus = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="intelligenceBonus")]
    public partial class intelligenceBonus {
        
        /// <summary>
        /// An intelligence bonus is a free-text name plus a small unsigned value. No rule ties the
        /// name to the value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __augmentatorName;
        
        /// <summary>
        /// A byte matches the XML unsignedByte type, so values 0 to 255 load. Element text such as
        /// 256 or -1 makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __augmentatorValue;
        
        /// <summary>
        /// Raised only by the AugmentatorValue setter. After loading XML, it shows whether an
        /// augmentatorValue element was present, because an absent element leaves the value at 0
        /// just as an explicit 0 would.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __augmentatorValueSpecified;

        /// <summary>
        /// Stored as given. A null name drops the element from output because IsNullable is false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="augmentatorName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string AugmentatorName {
            get {
                return this.__augmentatorName;
            }
            set {
                this.__augmentatorName = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="augmentatorValue", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte AugmentatorValue {
            get {
                return this.__augmentatorValue;
            }
            set {
                this.__augmentatorValue = value;
                this.__augmentatorValueSpecified = true;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="memoryBonus")]
    public partial class memoryBonus {
        
        /// <summary>
        /// memoryBonus has the same members, mappings and flag behaviour as intelligenceBonus; only
        /// its XML type name differs.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __augmentatorName;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __augmentatorValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __augmentatorValueSpecified;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="augmentatorName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string AugmentatorName {
            get {
                return this.__augmentatorName;
            }
            set {
                this.__augmentatorName = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="augmentatorValue", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte AugmentatorValue {
            get {
                return this.__augmentatorValue;
            }
            set {
                this.__augmentatorValue = value;
                // Same flag rule as the intelligence bonus: it is set here and never cleared by
                // the class.
                this.__augmentatorValueSpecified = true;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="charismaBonus")]
    public partial class charismaBonus {
        
        /// <summary>
        /// charismaBonus is another copy of the bonus shape, under the XML type name charismaBonus.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __augmentatorName;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __augmentatorValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __augmentatorValueSpecified;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="augmentatorName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string AugmentatorName {
            get {
                return this.__augmentatorName;
            }
            set {
                this.__augmentatorName = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="augmentatorValue", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte AugmentatorValue {
            get {
                return this.__augmentatorValue;
            }
            set {
                this.__augmentatorValue = value;
                // Raised on every assignment, including an assignment of 0.
                this.__augmentatorValueSpecified = true;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="perceptionBonus")]
    public partial class perceptionBonus {
        
        /// <summary>
        /// perceptionBonus repeats the bonus shape under its own XML type name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __augmentatorName;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __augmentatorValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __augmentatorValueSpecified;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="augmentatorName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string AugmentatorName {
            get {
                return this.__augmentatorName;
            }
            set {
                this.__augmentatorName = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="augmentatorValue", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte AugmentatorValue {
            get {
                return this.__augmentatorValue;
            }
            set {
                this.__augmentatorValue = value;
                this.__augmentatorValueSpecified = true;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="willpowerBonus")]
    public partial class willpowerBonus {
        
        /// <summary>
        /// willpowerBonus, the fifth copy of the bonus shape, under its own XML type name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __augmentatorName;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __augmentatorValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __augmentatorValueSpecified;

        [System.Xml.Serialization.XmlElementAttribute(ElementName="augmentatorName", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string AugmentatorName {
            get {
                return this.__augmentatorName;
            }
            set {
                this.__augmentatorName = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="augmentatorValue", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte AugmentatorValue {
            get {
                return this.__augmentatorValue;
            }
            set {
                this.__augmentatorValue = value;
                // As in the other bonus classes, this flag is the only trace of whether a value
                // was ever assigned.
                this.__augmentatorValueSpecified = true;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="attributes")]
    public partial class attributes {
        
        /// <summary>
        /// attributes stores the five base attribute scores as bytes, each with a flag raised by
        /// its property setter. Unlike the bonus classes, it has no name field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __intelligence;
        
        /// <summary>
        /// False until Intelligence is assigned, either in code or by the serializer calling the
        /// setter while it reads an intelligence element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __intelligenceSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __memory;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __memorySpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __charisma;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __charismaSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __perception;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __perceptionSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __willpower;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __willpowerSpecified;

        /// <summary>
        /// For example, element text 20 loads as Intelligence 20 and sets __intelligenceSpecified.
        /// Text 300 exceeds the byte range of unsignedByte and aborts deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="intelligence", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte Intelligence {
            get {
                return this.__intelligence;
            }
            set {
                this.__intelligence = value;
                this.__intelligenceSpecified = true;
            }
        }
        
        /// <summary>
        /// Same byte range and flag rule as Intelligence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="memory", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte Memory {
            get {
                return this.__memory;
            }
            set {
                this.__memory = value;
                this.__memorySpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="charisma", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte Charisma {
            get {
                return this.__charisma;
            }
            set {
                this.__charisma = value;
                this.__charismaSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="perception", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte Perception {
            get {
                return this.__perception;
            }
            set {
                this.__perception = value;
                this.__perceptionSpecified = true;
            }
        }
        
        /// <summary>
        /// Last of the five scores, with the same range and flag rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="willpower", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte Willpower {
            get {
                return this.__willpower;
            }
            set {
                this.__willpower = value;
                this.__willpowerSpecified = true;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="rowset")]
    public partial class PlayersSkills {
        
        /// <summary>
        /// PlayersSkills is the rowset wrapper. Its name and key become XML attributes, and the
        /// list-style members below forward to rowCollection, whose items are mapped as row
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __name;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string __key;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private PlayerSkillCollection __rowCollection;

        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM slot, which lets COM clients enumerate the skills.
        /// C# foreach can also use this public GetEnumerator directly, by pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            // Enumeration, Add, indexing, Count, Clear and removal all go through the
            // rowCollection property rather than the field. On a new wrapper they therefore run
            // against a freshly created collection instead of dereferencing null.
            return this.rowCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Passes the collection's return value straight back to the caller.
        /// </summary>
        public PlayerSkill Add(PlayerSkill obj) {
            return this.rowCollection.Add(obj);
        }
        
        /// <summary>
        /// Read-only access by position. It is marked XmlIgnore, so only name, key and
        /// rowCollection take part in serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public PlayerSkill this[int index] {
            get {
                return this.rowCollection[index];
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public int Count {
            get {
                return this.rowCollection.Count;
            }
        }
        
        /// <summary>
        /// Empties the shared collection instance; name and key are left untouched.
        /// </summary>
        public void Clear() {
            this.rowCollection.Clear();
        }
        
        /// <summary>
        /// Looks the row up by position first, then removes that object from the collection and
        /// returns it. For example, with rows A, B and C, Remove(1) fetches B, passes B to the
        /// collection's Remove and returns B.
        /// </summary>
        public PlayerSkill Remove(int index) {
            PlayerSkill temp0 = this.rowCollection[index];
            this.rowCollection.Remove(temp0);
            return temp0;
        }
        
        /// <summary>
        /// An int argument binds to Remove(int) above, so this overload is reached with a row
        /// object. The cast runs before the collection is touched, so an argument that is not a
        /// PlayerSkill throws InvalidCastException and leaves the rows unchanged. Null passes the
        /// cast.
        /// </summary>
        public void Remove(object obj) {
            this.rowCollection.Remove(((PlayerSkill)(obj)));
        }

        /// <summary>
        /// Unqualified attribute, written without a namespace prefix. Both name and key are stored
        /// and written as given, and neither is checked against the rows.
        /// </summary>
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
        /// XmlElement on a collection property makes the serializer write each item as its own row
        /// element directly inside rowset, with no wrapper element around them. Three skills come
        /// out as three sibling row elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(PlayerSkill), ElementName="row", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PlayerSkillCollection rowCollection {
            get {
                // Created on first access. The serializer, the forwarding members above and any
                // caller then share this one instance until the setter replaces it.
                if ((this.__rowCollection == null)) {
                    this.__rowCollection = new PlayerSkillCollection();
                }
                return this.__rowCollection;
            }
            set {
                this.__rowCollection = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="row")]
    public partial class PlayerSkill {
        
        /// <summary>
        /// PlayerSkill holds one skill row. All three values are XML attributes of the row element,
        /// not child elements, and each has a flag raised by its setter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private ushort __typeID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __typeIDSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private byte __level;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __levelSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private uint __skillpoints;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __skillpointsSpecified;
        
        /// <summary>
        /// unsignedShort limits typeID to 0 to 65535; a larger id in the XML makes deserialization
        /// fail.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="typeID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="unsignedShort")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ushort typeID {
            get {
                return this.__typeID;
            }
            set {
                this.__typeID = value;
                this.__typeIDSpecified = true;
            }
        }
        
        /// <summary>
        /// level is an unsignedByte, so any value from 0 to 255 loads; no narrower range is
        /// enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="level", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="unsignedByte")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte level {
            get {
                return this.__level;
            }
            set {
                this.__level = value;
                this.__levelSpecified = true;
            }
        }
        
        /// <summary>
        /// skillpoints is an unsignedInt, up to 4294967295. The flag raised by its setter tells an
        /// explicit 0 apart from an absent attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="skillpoints", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="unsignedInt")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint skillpoints {
            get {
                return this.__skillpoints;
            }
            set {
                this.__skillpoints = value;
                this.__skillpointsSpecified = true;
            }
        }
    }
}
