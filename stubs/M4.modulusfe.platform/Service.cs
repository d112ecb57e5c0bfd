// Stand-in for M4.modulusfe.platform.Service, the client of a remote store of named text entries: each user's own
// entries (under the user's licence key) and public ones (under the key "Public"). The web service can't be
// reached from here, so the store is kept in this process. It holds only the members this project calls.
using System.Collections.Generic;
using System.Linq;

namespace M4.modulusfe.platform
{
    public class Service
    {
        private const string PublicKey = "Public";

        private static readonly Dictionary<(string Client, string ClientKey, string Key), string> Store =
            new Dictionary<(string Client, string ClientKey, string Key), string>();

        /// <summary>Stores the value under the key; an empty value deletes the entry.</summary>
        public void SetUserData(string clientId, string password, string clientKey, string key, string value)
        {
            lock (Store)
            {
                if (string.IsNullOrEmpty(value))
                    Store.Remove((clientId, clientKey, key));
                else
                    Store[(clientId, clientKey, key)] = value;
            }
        }

        public object[] ListUserData(string clientId, string password, string licenseKey)
        {
            lock (Store)
            {
                return Store.Keys.Where(k => k.Client == clientId && k.ClientKey == licenseKey).Select(k => (object)k.Key).ToArray();
            }
        }

        /// <summary>The value of the user's key, or null when there is none.</summary>
        public string GetUserData(string clientId, string password, string licenseKey, string key)
        {
            lock (Store)
            {
                return Store.TryGetValue((clientId, licenseKey, key), out var value) ? value : null;
            }
        }

        /// <summary>The keys of the public entries of every user that start with the prefix.</summary>
        public object[] ListPublicData(string prefix)
        {
            lock (Store)
            {
                return Store.Keys.Where(k => k.ClientKey == PublicKey && k.Key.StartsWith(prefix)).Select(k => (object)k.Key).Distinct().ToArray();
            }
        }

        public string GetPublicData(string key)
        {
            lock (Store)
            {
                return Store.Where(e => e.Key.ClientKey == PublicKey && e.Key.Key == key).Select(e => e.Value).FirstOrDefault();
            }
        }
    }
}
