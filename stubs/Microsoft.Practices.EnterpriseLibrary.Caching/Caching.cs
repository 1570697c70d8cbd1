// Stand-in for Enterprise Library 5 Caching, which no registry here serves.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Caching {
    public interface ICacheManager {
        void Add(string key, object value);
        object GetData(string key);
    }

    public class CacheManager : ICacheManager {
        Dictionary<string, object> items = new Dictionary<string, object>();

        public void Add(string key, object value) {
            items[key] = value;
        }

        public object GetData(string key) {
            object value;
            items.TryGetValue(key, out value);
            return value;
        }
    }

    public static class CacheFactory {
        // Creates the type of the cacheManagers entry that defaultCacheManager names.
        public static ICacheManager GetCacheManager() {
            XmlNode section = (XmlNode)ConfigurationManager.GetSection("cachingConfiguration");
            string name = section.Attributes["defaultCacheManager"].Value;
            XmlElement entry = (XmlElement)section.SelectSingleNode("cacheManagers/add[@name='" + name + "']");
            return (ICacheManager)Activator.CreateInstance(Type.GetType(entry.GetAttribute("type"), true));
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Caching.Configuration {
    // Hands back the cachingConfiguration section as it stands in the file.
    public class CacheManagerSettings : IConfigurationSectionHandler {
        public object Create(object parent, object configContext, XmlNode section) {
            return section;
        }
    }
}
