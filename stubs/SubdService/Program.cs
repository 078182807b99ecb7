// Stand-in for the SubD web service, a server that can't be had here. Hosts, with WCF, just the
// operation the program calls: BayiBilgileriAl under IServiceSubd's contract name and action. It
// answers a dealer only for the VkNo and password it was started with, and none otherwise.
// mono SubdService.exe http://127.0.0.1:8733/ServiceSubd VKNO SIFRE
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;

namespace SubdService
{
    [ServiceContract(Name = "IServiceSubd", Namespace = "http://tempuri.org/")]
    public interface IServiceSubd
    {
        [OperationContract(Action = "http://tempuri.org/IServiceSubd/BayiBilgileriAl", ReplyAction = "http://tempuri.org/IServiceSubd/BayiBilgileriAlResponse")]
        BayiBilgi BayiBilgileriAl(string BayiKodu, string BayiSifresi);
    }

    [DataContract(Name = "BayiBilgi", Namespace = "http://schemas.datacontract.org/2004/07/SubD_Web_Service")]
    public class BayiBilgi
    {
        [DataMember]
        public string BayiKodu { get; set; }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ServiceSubd : IServiceSubd
    {
        private readonly string vkno;
        private readonly string sifre;

        public ServiceSubd(string vkno, string sifre)
        {
            this.vkno = vkno;
            this.sifre = sifre;
        }

        public BayiBilgi BayiBilgileriAl(string BayiKodu, string BayiSifresi)
        {
            if (BayiKodu == vkno && BayiSifresi == sifre)
                return new BayiBilgi { BayiKodu = BayiKodu };
            return null;
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            ServiceHost host = new ServiceHost(new ServiceSubd(args[1], args[2]), new Uri(args[0]));
            host.AddServiceEndpoint(typeof(IServiceSubd), new BasicHttpBinding(), "");
            host.Open();
            Console.WriteLine("SubD servisi hazır: " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
