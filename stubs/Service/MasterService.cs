// Stand-in for the remote WCF service: hosts IMasterService on this machine and answers from
// Data.xml beside it.
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using Common.SmartePDSService;

namespace Service
{
    public class MasterService : IMasterService
    {
        /// <summary>
        /// Starts the service at http://{webserver}/MasterService, the address the agent calls.
        /// </summary>
        public static ServiceHost Start(string webserver)
        {
            ServiceHost host = new ServiceHost(typeof(MasterService));
            host.AddServiceEndpoint(typeof(IMasterService), new BasicHttpBinding(), "http://" + webserver + "/MasterService");
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            string webserver = args.Length > 0 ? args[0] : "localhost:8733";
            Start(webserver);
            Console.WriteLine("Serving at http://" + webserver + "/MasterService");
            Thread.Sleep(Timeout.Infinite);
        }

        public returndbmlUser UserGetByLoginId(string databaseIdWithMac, string password, string loginId)
        {
            var users = Data().Elements("User")
                .Where(u => (string)u.Attribute("LoginId") == loginId && (string)u.Attribute("Password") == password)
                .Select(Read<dbmlUser>);
            var result = new returndbmlUser { objdbmlUser = new ObservableCollection<dbmlUser>(users) };
            result.objdbmlStatus = Status(result.objdbmlUser.Count > 0, "Wrong login id or password.");
            return result;
        }

        public returndbmlState StateGetByStateId(int stateId)
        {
            var states = Data().Elements("State").Where(s => (int)s.Attribute("StateId") == stateId).Select(Read<dbmlState>);
            var result = new returndbmlState { objdbmlState = new ObservableCollection<dbmlState>(states) };
            result.objdbmlStatus = Status(result.objdbmlState.Count > 0, "No state " + stateId + ".");
            return result;
        }

        public returndbmlOffice OfficeGetByUserId(int userId)
        {
            var offices = Data().Elements("User").Where(u => (int)u.Attribute("UserId") == userId).Elements("Office").Select(Read<dbmlOfficeView>);
            var result = new returndbmlOffice { objdbmlOfficeView = new ObservableCollection<dbmlOfficeView>(offices) };
            result.objdbmlStatus = Status(result.objdbmlOfficeView.Count > 0, "No office for user " + userId + ".");
            return result;
        }

        private static XElement Data()
        {
            return XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.xml"));
        }

        private static dbmlStatus Status(bool found, string message)
        {
            return found ? new dbmlStatus { StatusId = 1, Status = "Success" } : new dbmlStatus { StatusId = 0, Status = message };
        }

        /// <summary>
        /// Fills the members named by the element's attributes; attributes with no member are left
        /// out.
        /// </summary>
        private static T Read<T>(XElement element) where T : new()
        {
            T item = new T();
            foreach (XAttribute attribute in element.Attributes())
            {
                PropertyInfo property = typeof(T).GetProperty(attribute.Name.LocalName);
                if (property != null)
                {
                    property.SetValue(item, Convert.ChangeType(attribute.Value, property.PropertyType));
                }
            }
            return item;
        }
    }
}
