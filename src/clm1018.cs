using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace sM1018
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class clM1018
    {

        /// <summary>
        /// Same layout as the password-change root plus a login pair and two step sections; the
        /// root element is named after this class and has no namespace, so renaming either breaks
        /// existing files.
        /// </summary>
        private string mBrowserField;

        /// <summary>
        /// An absent element leaves 0, which cannot be told apart from an explicit 0.
        /// </summary>
        private ushort mSpeedField;

        /// <summary>
        /// Read as xs:boolean, which accepts only true, false, 1 or 0, in lower case; an absent
        /// element leaves false.
        /// </summary>
        private bool mCloseOnCompleteField;

        private string mUsernameField;

        private string mPasswordField;

        private string mDBServerNameField;

        private string mDBNameField;

        private string mDBUserNameField;

        /// <summary>
        /// Typed object, so without an xsi:type it reads back as XML nodes rather than a string.
        /// </summary>
        private object mDBPasswordField;

        private bool mAutostartField;

        private string mURLField;

        /// <summary>
        /// A null step is left out when written, and a missing step element leaves its property
        /// null, so callers must check before use.
        /// </summary>
        private clM1018Step01 step01Field;
        private clM1018Step04 step04Field;

        /// <remarks/>
        public string mBrowser
        {
            get
            {
                return this.mBrowserField;
            }
            set
            {
                this.mBrowserField = value;
            }
        }

        /// <remarks/>
        public ushort mSpeed
        {
            get
            {
                return this.mSpeedField;
            }
            set
            {
                this.mSpeedField = value;
            }
        }

        /// <remarks/>
        public bool mCloseOnComplete
        {
            get
            {
                return this.mCloseOnCompleteField;
            }
            set
            {
                this.mCloseOnCompleteField = value;
            }
        }

        /// <remarks/>
        public string mUsername
        {
            get
            {
                return this.mUsernameField;
            }
            set
            {
                this.mUsernameField = value;
            }
        }

        /// <remarks/>
        public string mPassword
        {
            get
            {
                return this.mPasswordField;
            }
            set
            {
                this.mPasswordField = value;
            }
        }

        /// <remarks/>
        public string mDBServerName
        {
            get
            {
                return this.mDBServerNameField;
            }
            set
            {
                this.mDBServerNameField = value;
            }
        }

        /// <remarks/>
        public string mDBName
        {
            get
            {
                return this.mDBNameField;
            }
            set
            {
                this.mDBNameField = value;
            }
        }

        /// <remarks/>
        public string mDBUserName
        {
            get
            {
                return this.mDBUserNameField;
            }
            set
            {
                this.mDBUserNameField = value;
            }
        }

        /// <remarks/>
        public object mDBPassword
        {
            get
            {
                return this.mDBPasswordField;
            }
            set
            {
                this.mDBPasswordField = value;
            }
        }

        /// <remarks/>
        public bool mAutostart
        {
            get
            {
                return this.mAutostartField;
            }
            set
            {
                this.mAutostartField = value;
            }
        }

        /// <remarks/>
        public string mURL
        {
            get
            {
                return this.mURLField;
            }
            set
            {
                this.mURLField = value;
            }
        }

        /// <remarks/>
        public clM1018Step01 Step01
        {
            get
            {
                return this.step01Field;
            }
            set
            {
                this.step01Field = value;
            }
        }

        /// <remarks/>
        public clM1018Step04 Step04
        {
            get
            {
                return this.step04Field;
            }
            set
            {
                this.step04Field = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class clM1018Step01
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class clM1018Step04
    {

        /// <summary>
        /// Each entry is a Zoiki element directly under Step04, with no wrapping list element.
        /// </summary>
        private List<clM1018Step04Zoiki> zoikiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zoiki")]
        public List<clM1018Step04Zoiki> Zoiki
        {
            get
            {
                return this.zoikiField;
            }
            set
            {
                this.zoikiField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class clM1018Step04Zoiki
    {

        /// <summary>
        /// Kept as a string, so leading zeros and other formatting survive a round trip unchanged.
        /// </summary>
        private string z_FarmCodeField;

        private ushort z_LocationField;

        /// <summary>
        /// Numeric, so leading zeros are dropped: 00123 reads as 123 and is written back as 123.
        /// </summary>
        private uint z_CodeField;

        /// <summary>
        /// Range 0 to 65535; a larger count or a non-numeric value makes the whole file fail to
        /// deserialize.
        /// </summary>
        private ushort z_CattleCountField;

        /// <summary>
        /// Byte fields take 0 to 255 only; anything outside that throws while reading.
        /// </summary>
        private byte z_ProductionTypeField;

        private byte z_ProductionMethodField;

        /// <remarks/>
        public string z_FarmCode
        {
            get
            {
                return this.z_FarmCodeField;
            }
            set
            {
                this.z_FarmCodeField = value;
            }
        }

        /// <remarks/>
        public ushort z_Location
        {
            get
            {
                return this.z_LocationField;
            }
            set
            {
                this.z_LocationField = value;
            }
        }

        /// <remarks/>
        public uint z_Code
        {
            get
            {
                return this.z_CodeField;
            }
            set
            {
                this.z_CodeField = value;
            }
        }

        /// <remarks/>
        public ushort z_CattleCount
        {
            get
            {
                return this.z_CattleCountField;
            }
            set
            {
                this.z_CattleCountField = value;
            }
        }

        /// <remarks/>
        public byte z_ProductionType
        {
            get
            {
                return this.z_ProductionTypeField;
            }
            set
            {
                this.z_ProductionTypeField = value;
            }
        }

        /// <remarks/>
        public byte z_ProductionMethod
        {
            get
            {
                return this.z_ProductionMethodField;
            }
            set
            {
                this.z_ProductionMethodField = value;
            }
        }
    }

}
