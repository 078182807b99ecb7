#pragma warning disable 1591

namespace BayiSubD_Projesi_Migration.ServiceReferenceSubd {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BelgeKalem", Namespace="http://schemas.datacontract.org/2004/07/SubD_Web_Service")]
    public class BelgeKalem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AnaMiktarField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BirimfiyatField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BrmField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Brm2Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Brm3Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Isk1Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Isk2Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Isk3Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Isk4Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Isk5Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Isk6Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOraniField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MalzemeAdiField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MalzemeKoduField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Pay1Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Pay2Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Payda1Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Payda2Field;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UreticiKoduField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AnaMiktar {
            get {
                return this.AnaMiktarField;
            }
            set {
                if ((this.AnaMiktarField.Equals(value) != true)) {
                    this.AnaMiktarField = value;
                    this.RaisePropertyChanged("AnaMiktar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Birimfiyat {
            get {
                return this.BirimfiyatField;
            }
            set {
                if ((this.BirimfiyatField.Equals(value) != true)) {
                    this.BirimfiyatField = value;
                    this.RaisePropertyChanged("Birimfiyat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Brm {
            get {
                return this.BrmField;
            }
            set {
                if ((object.ReferenceEquals(this.BrmField, value) != true)) {
                    this.BrmField = value;
                    this.RaisePropertyChanged("Brm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Brm2 {
            get {
                return this.Brm2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Brm2Field, value) != true)) {
                    this.Brm2Field = value;
                    this.RaisePropertyChanged("Brm2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Brm3 {
            get {
                return this.Brm3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Brm3Field, value) != true)) {
                    this.Brm3Field = value;
                    this.RaisePropertyChanged("Brm3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Isk1 {
            get {
                return this.Isk1Field;
            }
            set {
                if ((this.Isk1Field.Equals(value) != true)) {
                    this.Isk1Field = value;
                    this.RaisePropertyChanged("Isk1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Isk2 {
            get {
                return this.Isk2Field;
            }
            set {
                if ((this.Isk2Field.Equals(value) != true)) {
                    this.Isk2Field = value;
                    this.RaisePropertyChanged("Isk2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Isk3 {
            get {
                return this.Isk3Field;
            }
            set {
                if ((this.Isk3Field.Equals(value) != true)) {
                    this.Isk3Field = value;
                    this.RaisePropertyChanged("Isk3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Isk4 {
            get {
                return this.Isk4Field;
            }
            set {
                if ((this.Isk4Field.Equals(value) != true)) {
                    this.Isk4Field = value;
                    this.RaisePropertyChanged("Isk4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Isk5 {
            get {
                return this.Isk5Field;
            }
            set {
                if ((this.Isk5Field.Equals(value) != true)) {
                    this.Isk5Field = value;
                    this.RaisePropertyChanged("Isk5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Isk6 {
            get {
                return this.Isk6Field;
            }
            set {
                if ((this.Isk6Field.Equals(value) != true)) {
                    this.Isk6Field = value;
                    this.RaisePropertyChanged("Isk6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani {
            get {
                return this.KdvOraniField;
            }
            set {
                if ((this.KdvOraniField.Equals(value) != true)) {
                    this.KdvOraniField = value;
                    this.RaisePropertyChanged("KdvOrani");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MalzemeAdi {
            get {
                return this.MalzemeAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.MalzemeAdiField, value) != true)) {
                    this.MalzemeAdiField = value;
                    this.RaisePropertyChanged("MalzemeAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MalzemeKodu {
            get {
                return this.MalzemeKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.MalzemeKoduField, value) != true)) {
                    this.MalzemeKoduField = value;
                    this.RaisePropertyChanged("MalzemeKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Pay1 {
            get {
                return this.Pay1Field;
            }
            set {
                if ((this.Pay1Field.Equals(value) != true)) {
                    this.Pay1Field = value;
                    this.RaisePropertyChanged("Pay1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Pay2 {
            get {
                return this.Pay2Field;
            }
            set {
                if ((this.Pay2Field.Equals(value) != true)) {
                    this.Pay2Field = value;
                    this.RaisePropertyChanged("Pay2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Payda1 {
            get {
                return this.Payda1Field;
            }
            set {
                if ((this.Payda1Field.Equals(value) != true)) {
                    this.Payda1Field = value;
                    this.RaisePropertyChanged("Payda1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Payda2 {
            get {
                return this.Payda2Field;
            }
            set {
                if ((this.Payda2Field.Equals(value) != true)) {
                    this.Payda2Field = value;
                    this.RaisePropertyChanged("Payda2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UreticiKodu {
            get {
                return this.UreticiKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.UreticiKoduField, value) != true)) {
                    this.UreticiKoduField = value;
                    this.RaisePropertyChanged("UreticiKodu");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BayiBilgi", Namespace="http://schemas.datacontract.org/2004/07/SubD_Web_Service")]
    public class BayiBilgi : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Belge", Namespace="http://schemas.datacontract.org/2004/07/SubD_Web_Service")]
    public class Belge : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}


namespace BayiSubD_Projesi_Migration.ServiceReferenceSubd {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceSubdClient : System.ServiceModel.ClientBase<IServiceSubd>, IServiceSubd {
        
        public ServiceSubdClient() {
        }
        
        public ServiceSubdClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceSubdClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSubdClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSubdClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void DoWork() {
            base.Channel.DoWork();
        }
        
        public bool BayiLogYaz(string BayiKodu, string BayiSifresi, string LogBaslik, string Log) {
            return base.Channel.BayiLogYaz(BayiKodu, BayiSifresi, LogBaslik, Log);
        }
        
        public BayiBilgi BayiBilgileriAl(string BayiKodu, string BayiSifresi) {
            return base.Channel.BayiBilgileriAl(BayiKodu, BayiSifresi);
        }
        
        public void VeriAlSorgu1(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo) {
            base.Channel.VeriAlSorgu1(BayiKodu, BayiSifresi, tablo);
        }
        
        public void VeriAlSorgu2(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo) {
            base.Channel.VeriAlSorgu2(BayiKodu, BayiSifresi, tablo);
        }
        
        public void VeriAlSorgu3(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo) {
            base.Channel.VeriAlSorgu3(BayiKodu, BayiSifresi, tablo);
        }
        
        public void VeriAlSorgu4(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo) {
            base.Channel.VeriAlSorgu4(BayiKodu, BayiSifresi, tablo);
        }
        
        public void VeriAlSorgu5(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo) {
            base.Channel.VeriAlSorgu5(BayiKodu, BayiSifresi, tablo);
        }
        
        public void VeriAlSorgu6(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo) {
            base.Channel.VeriAlSorgu6(BayiKodu, BayiSifresi, tablo);
        }
        
        public void VeriAlSorgu7(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo) {
            base.Channel.VeriAlSorgu7(BayiKodu, BayiSifresi, tablo);
        }
        
        public void VeriAlSorgu8(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo) {
            base.Channel.VeriAlSorgu8(BayiKodu, BayiSifresi, tablo);
        }
        
        public void VeriAlSorgu9(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo) {
            base.Channel.VeriAlSorgu9(BayiKodu, BayiSifresi, tablo);
        }
        
        public void VeriAlSorgu10(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo) {
            base.Channel.VeriAlSorgu10(BayiKodu, BayiSifresi, tablo);
        }
        
        public void AktarilanBelgeAktarimDurumuGuncelle(string BayiKodu, string BayiSifresi, int BelgeId, bool Aktarildi, string Log) {
            base.Channel.AktarilanBelgeAktarimDurumuGuncelle(BayiKodu, BayiSifresi, BelgeId, Aktarildi, Log);
        }
        
        public Belge[] AktarilacakBelgeler(string BayiKodu, string BayiSifresi) {
            return base.Channel.AktarilacakBelgeler(BayiKodu, BayiSifresi);
        }
        
        public BayiBilgi[] BayiListesiAl(string YoneticiKodu, string YoneticiSifresi) {
            return base.Channel.BayiListesiAl(YoneticiKodu, YoneticiSifresi);
        }
    }
}
#pragma warning restore 1591
