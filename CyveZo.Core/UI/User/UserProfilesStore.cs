/*
 * Loads the profile list on first access to Profiles and keeps it in memory. Save replaces that
 * list and writes the whole list to the data store.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyveZo.Core.IO;
using Newtonsoft.Json;

namespace CyveZo.Core.UI.User
{
    /// <summary>
    /// Reads the profiles from a JSON list in a file, once. A missing or damaged file holds none.
    /// </summary>
    public class UserProfilesStore : IUserProfilesStore
    {
        private readonly IDataStore _store;

        private List<UserProfileInfo>? _profiles;

        public UserProfilesStore(IDataStore store)
        {
            _store = store;
        }

        public IEnumerable<UserProfileInfo> Profiles
        {
            get
            {
                if (_profiles == null)
                {
                    // A missing file, or one that is not valid JSON, gives an empty list, which is
                    // then kept, so the file is not read again.
                    _profiles = Load();
                }
                return _profiles;
            }
        }

        public UserProfileInfo ActiveProfile
        {
            // With no profile marked Active, a new default UserProfileInfo is returned, so callers
            // never get null.
            get { return Profiles.FirstOrDefault(p => p.Active) ?? new UserProfileInfo(); }
        }

        public void Save(IEnumerable<UserProfileInfo> profiles)
        {
            // ToList copies the caller's sequence, so later changes to it do not alter the stored
            // list, and Profiles returns the new list without reading the file.
            _profiles = profiles.ToList();
            using (StreamWriter writer = new StreamWriter(_store.OpenWrite()))
            {
                writer.Write(JsonConvert.SerializeObject(_profiles));
            }
        }

        private List<UserProfileInfo> Load()
        {
            if (!_store.IsAvailable)
            {
                return new List<UserProfileInfo>();
            }
            using (StreamReader reader = new StreamReader(_store.OpenRead()))
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<UserProfileInfo>>(reader.ReadToEnd()) ?? new List<UserProfileInfo>();
                }
                catch (JsonException)
                {
                    return new List<UserProfileInfo>();
                }
            }
        }
    }
}
