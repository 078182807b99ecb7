namespace BayiSubD_Projesi_Migration.ServiceReferenceSubd {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReferenceSubd.IServiceSubd")]
    public interface IServiceSubd {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/DoWork", ReplyAction="http://tempuri.org/IServiceSubd/DoWorkResponse")]
        void DoWork();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/BayiLogYaz", ReplyAction="http://tempuri.org/IServiceSubd/BayiLogYazResponse")]
        bool BayiLogYaz(string BayiKodu, string BayiSifresi, string LogBaslik, string Log);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/BayiBilgileriAl", ReplyAction="http://tempuri.org/IServiceSubd/BayiBilgileriAlResponse")]
        BayiSubD_Projesi_Migration.ServiceReferenceSubd.BayiBilgi BayiBilgileriAl(string BayiKodu, string BayiSifresi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/VeriAlSorgu1", ReplyAction="http://tempuri.org/IServiceSubd/VeriAlSorgu1Response")]
        void VeriAlSorgu1(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/VeriAlSorgu2", ReplyAction="http://tempuri.org/IServiceSubd/VeriAlSorgu2Response")]
        void VeriAlSorgu2(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/VeriAlSorgu3", ReplyAction="http://tempuri.org/IServiceSubd/VeriAlSorgu3Response")]
        void VeriAlSorgu3(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/VeriAlSorgu4", ReplyAction="http://tempuri.org/IServiceSubd/VeriAlSorgu4Response")]
        void VeriAlSorgu4(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/VeriAlSorgu5", ReplyAction="http://tempuri.org/IServiceSubd/VeriAlSorgu5Response")]
        void VeriAlSorgu5(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/VeriAlSorgu6", ReplyAction="http://tempuri.org/IServiceSubd/VeriAlSorgu6Response")]
        void VeriAlSorgu6(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/VeriAlSorgu7", ReplyAction="http://tempuri.org/IServiceSubd/VeriAlSorgu7Response")]
        void VeriAlSorgu7(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/VeriAlSorgu8", ReplyAction="http://tempuri.org/IServiceSubd/VeriAlSorgu8Response")]
        void VeriAlSorgu8(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/VeriAlSorgu9", ReplyAction="http://tempuri.org/IServiceSubd/VeriAlSorgu9Response")]
        void VeriAlSorgu9(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/VeriAlSorgu10", ReplyAction="http://tempuri.org/IServiceSubd/VeriAlSorgu10Response")]
        void VeriAlSorgu10(string BayiKodu, string BayiSifresi, System.Data.DataTable tablo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/AktarilanBelgeAktarimDurumuGuncelle", ReplyAction="http://tempuri.org/IServiceSubd/AktarilanBelgeAktarimDurumuGuncelleResponse")]
        void AktarilanBelgeAktarimDurumuGuncelle(string BayiKodu, string BayiSifresi, int BelgeId, bool Aktarildi, string Log);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/AktarilacakBelgeler", ReplyAction="http://tempuri.org/IServiceSubd/AktarilacakBelgelerResponse")]
        BayiSubD_Projesi_Migration.ServiceReferenceSubd.Belge[] AktarilacakBelgeler(string BayiKodu, string BayiSifresi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceSubd/BayiListesiAl", ReplyAction="http://tempuri.org/IServiceSubd/BayiListesiAlResponse")]
        BayiSubD_Projesi_Migration.ServiceReferenceSubd.BayiBilgi[] BayiListesiAl(string YoneticiKodu, string YoneticiSifresi);
    }
}
