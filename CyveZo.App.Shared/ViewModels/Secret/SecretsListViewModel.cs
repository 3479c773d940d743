/*
 * Holds the password manager list state: the secrets fetched from SecretService, the ownership
 * filter, the kind, the keyword and the sort order. Each filter or sort change stores its setting
 * and then calls ApplyFilterOnSecrets. That method fetches only when no list is held, narrows the
 * list in that order and replaces FilteredSecrets. FindSecrets and InvalidateCache drop the local
 * list, but only InvalidateCache also refreshes the service. ExportFile writes the current
 * FilteredSecrets, not every secret.
 */
using System.Text;
using System.Xml.Linq;
using CyveZo.Api.Model.Secret;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The password manager's list: the secrets of the engine, narrowed to the user's own or to
    /// those shared with the user, to a kind and to a search keyword, and sorted.
    /// </summary>
    public class SecretsListViewModel
    {
        private readonly SecretService _secretService;

        /// <summary>
        /// Null means the next ApplyFilterOnSecrets fetches from the service.
        /// </summary>
        private IList<SecretViewModel>? _secrets;

        private SecretsFilter _kind = SecretsFilter.None;

        private SecretsSortOrder _sortOrder = SecretsSortOrder.None;

        public SecretsListViewModel(SecretService secretService)
        {
            _secretService = secretService;
        }

        public List<SecretViewModel> FilteredSecrets { get; private set; } = new List<SecretViewModel>();

        public string Keyword { get; set; } = string.Empty;

        /// <summary>
        /// All and RecentlyCreated show the user's own secrets, OnlyShared those others shared
        /// with the user.
        /// </summary>
        public SecretFilterOption Filter { get; set; } = SecretFilterOption.All;

        /// <summary>
        /// Setting this alias only stores the filter; the list changes at the next
        /// ApplyFilterOnSecrets.
        /// </summary>
        public SecretFilterOption SelectedSecretListFilter
        {
            get { return Filter; }
            set { Filter = value; }
        }

        public string SortOptionAllText => Resource.AllLabel;

        public string SortOptionRecentText => "Recently created";

        public string SortOptionSharedText => Resource.SharedWithMeText;

        /// <summary>
        /// Fetches the user's plan, for the free plan's limit and the paid-only actions.
        /// </summary>
        public async Task UpdateFreeUserSubscriptionAsync()
        {
            await ViewModelHelper.UpdateSubscriptionLevelAsync();
        }

        /// <summary>
        /// The next fetch asks the engine again.
        /// </summary>
        public void InvalidateCache()
        {
            _secrets = null;
            _secretService.Refresh();
        }

        /// <summary>
        /// Lists the secrets again (the engine answers from what it keeps until InvalidateCache),
        /// then narrows and sorts them as set.
        /// </summary>
        public async Task FindSecrets()
        {
            _secrets = null;
            await ApplyFilterOnSecrets();
        }

        public async Task FilterSecretsBy(SecretsFilter secretsFilter)
        {
            _kind = secretsFilter;
            await ApplyFilterOnSecrets();
        }

        public async Task FilterSecretsBy(SecretFilterOption filter)
        {
            Filter = filter;
            await ApplyFilterOnSecrets();
        }

        /// <summary>
        /// Takes the same steps as FilterSecretsBy with a SecretFilterOption.
        /// </summary>
        public async Task FilterSharedSecrets(SecretFilterOption filter)
        {
            Filter = filter;
            await ApplyFilterOnSecrets();
        }

        public async Task OnInputChanged(ChangeEventArgs args)
        {
            // A null value from the input event becomes an empty keyword, which turns the keyword
            // filter off.
            Keyword = args.Value?.ToString() ?? string.Empty;
            await ApplyFilterOnSecrets();
        }

        /// <summary>
        /// "ByContent" sorts by description, anything else newest first.
        /// </summary>
        public async Task SortSecrets(ChangeEventArgs args)
        {
            // Enum.TryParse fails on null or an unknown name and leaves None; it also accepts the
            // enum's numeric values.
            _sortOrder = Enum.TryParse(args.Value?.ToString(), out SecretsSortOrder sortOrder) ? sortOrder : SecretsSortOrder.None;
            await ApplyFilterOnSecrets();
        }

        public async Task ApplyFilterOnSecrets()
        {
            // ??= fetches only when no list is held, so filter changes reuse the same fetch.
            _secrets ??= await _secretService.ListAsync();
            string me = _secretService.Identity.UserEmail.Address;

            // The right side is true only for OnlyShared, so the comparison keeps own secrets for
            // All and RecentlyCreated and others' secrets for OnlyShared. For example, an own
            // secret gives true != false under All and is kept, but gives true != true under
            // OnlyShared and is dropped.
            IEnumerable<SecretViewModel> secrets = _secrets.Where(secret => IsOwn(secret, me) != (Filter == SecretFilterOption.OnlyShared));
            if (_kind != SecretsFilter.None)
            {
                // Once the kind is not None, any kind other than CreditCard and Note selects
                // passwords.
                SecretType type = _kind switch
                {
                    SecretsFilter.CreditCard => SecretType.Card,
                    SecretsFilter.Note => SecretType.Note,
                    _ => SecretType.Password,
                };
                secrets = secrets.Where(secret => secret.SecretType == type);
            }
            if (!string.IsNullOrWhiteSpace(Keyword))
            {
                // Trimmed so spaces around the input do not stop a match; a whitespace-only
                // keyword was already skipped above.
                string keyword = Keyword.Trim();
                secrets = secrets.Where(secret => Matches(secret, keyword));
            }

            // RecentlyCreated overrides any sort order. Otherwise, any parsed order other than
            // None sorts by description, case-insensitively in the current culture, and None sorts
            // newest UpdatedUtc first.
            secrets = Filter == SecretFilterOption.RecentlyCreated || _sortOrder == SecretsSortOrder.None
                ? secrets.OrderByDescending(secret => secret.UpdatedUtc)
                : secrets.OrderBy(secret => secret.Content.SecretDesc, StringComparer.CurrentCultureIgnoreCase);
            // ToList runs the deferred query once, so later changes to the filter fields do not
            // alter FilteredSecrets until the next call.
            FilteredSecrets = secrets.ToList();
        }

        /// <summary>
        /// Writes the secrets listed, in clear, to a file in the user's Downloads folder: "XML"
        /// as XML, anything else as plain text. Returns the file written.
        /// </summary>
        public async Task<string> ExportFile(string fileType)
        {
            bool xml = string.Equals(fileType, "XML", StringComparison.OrdinalIgnoreCase);
            // The folder is built from the user profile, and CreateDirectory does nothing when it
            // already exists.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
            Directory.CreateDirectory(folder);
            // The local time to the second, as yyyyMMdd_HHmmss, keeps exports made in different
            // seconds under different names.
            string path = Path.Combine(folder, $"Secrets_{DateTime.Now:yyyyMMdd_HHmmss}" + (xml ? ".xml" : ".txt"));

            List<SecretClientModel> secrets = FilteredSecrets.Select(secret => PersonalSecrets.ToClientModel(secret, secret.SecretGuid)).ToList();
            string text = xml ? ToXml(secrets) : ToText(secrets);
            await File.WriteAllTextAsync(path, text, Encoding.UTF8);
            return path;
        }

        private static bool IsOwn(SecretViewModel secret, string me)
        {
            // A secret with no owner email counts as the user's own, so it shows under All and
            // never under OnlyShared.
            return string.IsNullOrEmpty(secret.OwnerEmail) || string.Equals(secret.OwnerEmail, me, StringComparison.OrdinalIgnoreCase);
        }

        private static bool Matches(SecretViewModel secret, string keyword)
        {
            // Only these five fields are searched; note text and card numbers are not.
            return new[] { secret.Content.SecretDesc, secret.Password.Title, secret.Password.Url, secret.Password.Username, secret.Card.NameOnCard }
                .Any(field => field.Contains(keyword, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Picks the exported fields by type: cards and notes have their own sets, and any other
        /// type gets Description, Url, Username and Password. Title is not exported.
        /// </summary>
        private static IEnumerable<(string Name, string Value)> Fields(SecretClientModel secret) => secret.Type switch
        {
            SecretType.Card => new[] { ("Description", secret.Description), ("CardNumber", secret.CardNumber), ("NameOnCard", secret.NameOnCard), ("SecurityCode", secret.SecurityCode), ("ExpirationDate", secret.ExpirationDate) },
            SecretType.Note => new[] { ("Description", secret.Description), ("Note", secret.Note) },
            _ => new[] { ("Description", secret.Description), ("Url", secret.Url), ("Username", secret.Username), ("Password", secret.Password) },
        };

        private static string ToText(IEnumerable<SecretClientModel> secrets)
        {
            StringBuilder text = new StringBuilder();
            foreach (SecretClientModel secret in secrets)
            {
                // Each secret becomes a "[Type]" line, then one "Name: value" line per field, then
                // a blank line that separates it from the next.
                text.AppendLine("[" + secret.Type + "]");
                foreach ((string name, string value) in Fields(secret))
                {
                    text.AppendLine(name + ": " + value);
                }
                text.AppendLine();
            }
            return text.ToString();
        }

        private static string ToXml(IEnumerable<SecretClientModel> secrets)
        {
            // Each secret becomes a Secret element with a Type attribute and one child element per
            // field, named as in Fields, all under a single Secrets root.
            return new XDocument(new XElement("Secrets",
                secrets.Select(secret => new XElement("Secret", new XAttribute("Type", secret.Type),
                    Fields(secret).Select(field => new XElement(field.Name, field.Value)))))).ToString();
        }
    }
}
