using System;
using System.Collections.Generic;

namespace sM1018
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class clM1018ChangePass
    {

        /// <summary>
        /// Each public property maps to an element of the same name under a root element named
        /// after this class, with no namespace, so renaming the class or a property stops existing
        /// XML files from reading into it.
        /// </summary>
        private string mBrowserField;

        /// <summary>
        /// Limited to 0 to 65535; a value outside that, or an empty element, makes deserialization
        /// throw, while an absent element leaves 0.
        /// </summary>
        private ushort mSpeedField;

        private bool mCloseOnCompleteField;

        private string mDBServerNameField;

        private string mDBNameField;

        private string mDBUserNameField;

        /// <summary>
        /// Typed object, so unless the element carries an xsi:type the serializer hands it back as
        /// an array of XML nodes, not as a string.
        /// </summary>
        private object mDBPasswordField;

        private bool mAutostartField;

        private string mURLField;

        /// <summary>
        /// Each user is its own User element directly under the root, with no wrapping list element
        /// around them.
        /// </summary>
        private List<clM1018ChangePassUser> userField;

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
        [System.Xml.Serialization.XmlElementAttribute("User")]
        public List<clM1018ChangePassUser> User
        {
            get
            {
                return this.userField;
            }
            set
            {
                this.userField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class clM1018ChangePassUser
    {

        /// <summary>
        /// A missing child element leaves its string null, while an empty one gives an empty
        /// string.
        /// </summary>
        private string userEmailField;

        private string oldPasswordField;

        private string newPasswordField;

        /// <remarks/>
        public string userEmail
        {
            get
            {
                return this.userEmailField;
            }
            set
            {
                this.userEmailField = value;
            }
        }

        /// <remarks/>
        public string oldPassword
        {
            get
            {
                return this.oldPasswordField;
            }
            set
            {
                this.oldPasswordField = value;
            }
        }

        /// <remarks/>
        public string newPassword
        {
            get
            {
                return this.newPasswordField;
            }
            set
            {
                this.newPasswordField = value;
            }
        }
    }
}
