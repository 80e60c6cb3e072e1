/*
 * Self-hosts the service on a fixed local port, then checks through a client channel that two
 * people added in separate calls come back, in that order, from a later call.
 */
using System.Linq;
using System.ServiceModel;
using Xunit;

namespace WcfService1
{
    public class PersoonSvcTests
    {
        [Fact]
        public void AddedPeopleAreListedByLaterCalls()
        {
            string url = "http://localhost:8731/PersoonSvc";
            // Disposing the host closes it and frees the port.
            using (Host.Open(url))
            {
                IPersoonSvc svc = new ChannelFactory<IPersoonSvc>(new BasicHttpBinding(), url).CreateChannel();
                svc.AddPersoon(new Persoon { Voornaam = "Jan", Achternaam = "Jansen" });
                svc.AddPersoon(new Persoon { Voornaam = "Piet", Achternaam = "Vries" });
                Assert.Equal(new[] { "Jan Jansen", "Piet Vries" }, svc.GetPersonen().Select(p => p.Voornaam + " " + p.Achternaam));
            }
        }
    }
}
