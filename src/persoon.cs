/*
 * Keeps Persoon records (first and last name as data members) in an in-memory list behind a WCF
 * service contract that adds one record or returns all of them. The service runs as a single
 * instance, so every client call shares the same list for the host's lifetime.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WcfService1
{
    [DataContract]
    public class Persoon
    {
        private string voornaam;
        [DataMember]
        public string Voornaam
        {
            get { return voornaam; }
            set { voornaam = value; }
        }

        private string achternaam;
        [DataMember]
        public string Achternaam
        {
            get { return achternaam; }
            set { achternaam = value; }
        }
    }

    /// <summary>
    /// Single mode keeps one PersoonSvc for all callers, which is what lets the personen list
    /// persist between calls.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class PersoonSvc : IPersoonSvc
    {
        private List<Persoon> personen = new List<Persoon>();

        public void AddPersoon(Persoon p)
        {
            // Entries are appended as given, with duplicates kept in insertion order.
            personen.Add(p);
        }

        public List<Persoon> GetPersonen()
        {
            return personen;
        }
    }

    [ServiceContract]
    public interface IPersoonSvc
    {
        [OperationContract]
        void AddPersoon(Persoon p);
        [OperationContract]
        List<Persoon> GetPersonen();
    }
}
