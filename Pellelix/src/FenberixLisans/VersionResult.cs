using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Pellelix.FenberixLisans
{
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "VersionResult", Namespace = "http://schemas.datacontract.org/2004/07/LisansWcfServis")]
    public class VersionResult : IExtensibleDataObject, INotifyPropertyChanged
    {

        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField()]
        private string DescriptionField;

        [OptionalField()]
        private string DownloadUrlField;

        [OptionalField()]
        private bool IsLatestField;

        [OptionalField()]
        private bool SuccessField;

        [OptionalField()]
        private bool UpdateStateField;

        [OptionalField()]
        private string VersionNumberField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember()]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true))
                {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }

        [DataMember()]
        public string DownloadUrl
        {
            get
            {
                return this.DownloadUrlField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DownloadUrlField, value) != true))
                {
                    this.DownloadUrlField = value;
                    this.RaisePropertyChanged("DownloadUrl");
                }
            }
        }

        [DataMember()]
        public bool IsLatest
        {
            get
            {
                return this.IsLatestField;
            }
            set
            {
                if ((this.IsLatestField.Equals(value) != true))
                {
                    this.IsLatestField = value;
                    this.RaisePropertyChanged("IsLatest");
                }
            }
        }

        [DataMember()]
        public bool Success
        {
            get
            {
                return this.SuccessField;
            }
            set
            {
                if ((this.SuccessField.Equals(value) != true))
                {
                    this.SuccessField = value;
                    this.RaisePropertyChanged("Success");
                }
            }
        }

        [DataMember()]
        public bool UpdateState
        {
            get
            {
                return this.UpdateStateField;
            }
            set
            {
                if ((this.UpdateStateField.Equals(value) != true))
                {
                    this.UpdateStateField = value;
                    this.RaisePropertyChanged("UpdateState");
                }
            }
        }

        [DataMember()]
        public string VersionNumber
        {
            get
            {
                return this.VersionNumberField;
            }
            set
            {
                if ((object.ReferenceEquals(this.VersionNumberField, value) != true))
                {
                    this.VersionNumberField = value;
                    this.RaisePropertyChanged("VersionNumber");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
