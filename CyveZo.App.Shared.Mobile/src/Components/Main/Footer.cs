/*
 * Renders the mobile bottom bar: four navigation links around a central action button whose icon
 * and behaviour depend on the current page. On the home page the button toggles a popup with
 * encrypt, remove-from-recent and file-info actions. On the password manager page it toggles
 * buttons that lead to the add-password, add-note and add-card pages, and on the secured messenger
 * page it starts a new message. Handlers change private flags that BuildRenderTree reads, then
 * request a rerender. OnInitializedAsync subscribes to RecentFilesViewModel.OnUpdateViewState, and
 * Dispose removes that same stored delegate.
 */
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.Core;
using CyveZo.App.Shared.Mobile.Utility;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.Api.Model.Secret;
using CyveZo.Content;
using CyveZo.Core.IO;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Mobile.Components.Main
{
    /// <summary>
    /// IDisposable lets the framework call Dispose when the component leaves the tree, which
    /// detaches the recent-files handler so the view model no longer calls into a removed
    /// component.
    /// </summary>
    public class Footer : ComponentBase, IDisposable
    {
        /// <summary>
        /// Rebuilds the whole bar from the current flags on every render. The integer sequence
        /// numbers let the renderer diff frames between renders, so each source position keeps a
        /// fixed, unique number; new elements need numbers of their own, not reused ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "mobile-footer grey-clr");
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "id", "help-encryption");
            __builder.AddAttribute(4, "class", "footer-menu nav-item");
            __builder.OpenComponent<NavLink>(5);
            __builder.AddComponentParameter(6, "href", "/");
            __builder.AddComponentParameter(7, "ActiveClass", "active");
            // With NavLinkMatch.All the active class applies only when the whole URL is "/". The
            // other links use the default prefix match, so their subpaths also highlight them.
            __builder.AddComponentParameter(8, "Match", RuntimeHelpers.TypeCheck<NavLinkMatch>(NavLinkMatch.All));
            __builder.AddAttribute(9, "ChildContent", (RenderFragment)((RenderTreeBuilder __builder2) =>
            {
                __builder2.AddMarkupContent(10, "<span class=\"account-footer\" aria-hidden=\"true\"></span><br>\r\n                ");
                __builder2.OpenElement(11, "span");
                __builder2.AddContent(12, Resource.McInfEncLead);
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(13, "\r\n        ");
            __builder.OpenElement(14, "div");
            __builder.AddAttribute(15, "id", "help-pswdmngr");
            __builder.AddAttribute(16, "class", "footer-menu nav-item");
            __builder.OpenComponent<NavLink>(17);
            __builder.AddComponentParameter(18, "href", "/passwordmanager");
            __builder.AddAttribute(19, "ChildContent", (RenderFragment)((RenderTreeBuilder __builder2) =>
            {
                __builder2.AddMarkupContent(20, "<span class=\"mb-pwd-mngr\" aria-hidden=\"true\"></span><br>\r\n                ");
                __builder2.OpenElement(21, "span");
                __builder2.AddContent(22, Resource.PasswordManagerLinkLabel);
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(23, "\r\n        ");
            __builder.OpenElement(24, "div");
            __builder.AddAttribute(25, "id", "help-footer-popup");
            // The container gets disable-action while the password manager buttons are open; the
            // class only changes styling, and the img click handlers stay attached.
            __builder.AddAttribute(26, "class", "mbl-mre-act " + (IsPasswordManagerActionsOpen ? "disable-action" : ""));
            __builder.OpenElement(27, "img");
            __builder.AddAttribute(28, "class", "");
            // The icon comes from flags fixed in OnInitializedAsync. What a click does is decided
            // from the URI at click time in ShowHideCyveZoIconMenuPopup.
            __builder.AddAttribute(29, "src", IsPasswordManagerPage ? "images/default/IcoPlus.svg" : IsSecuredMessengerPage ? "images/default/BtnNwMssg.svg" : "images/default/IcoCyveZoShrtW.svg");
            // Both images call MreActPopup, and only one is visible at a time, switched by
            // IsMoreActionsOpen. On the password manager page that flag is not toggled, so the
            // plus icon stays shown while the secret buttons open and close.
            __builder.AddAttribute<MouseEventArgs>(30, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () =>
            {
                await MreActPopup();
            }));
            __builder.AddAttribute(31, "alt", "hand-img");
            // Shown while the more-actions popup is closed; the close image below uses the
            // opposite condition.
            __builder.AddAttribute(32, "style", "max-width:34px; display:" + (IsMoreActionsOpen ? "none" : "block") + ";");
            __builder.CloseElement();
            __builder.AddMarkupContent(33, "\r\n            ");
            __builder.OpenElement(34, "img");
            __builder.AddAttribute(35, "class", "");
            __builder.AddAttribute(36, "src", "images/default/IcoClose.svg");
            __builder.AddAttribute<MouseEventArgs>(37, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () =>
            {
                await MreActPopup();
            }));
            __builder.AddAttribute(38, "alt", "hand-img");
            __builder.AddAttribute(39, "style", "width:34px; display:" + (IsMoreActionsOpen ? "block" : "none") + ";");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(40, "\r\n        ");
            __builder.OpenElement(41, "div");
            __builder.AddAttribute(42, "id", "footer-popup");
            __builder.AddAttribute(43, "class", "footer-popup");
            // The outer popup is visible when either flag is set, and the inner one only for more
            // actions. Example: IsMoreActionsOpen false and IsPasswordManagerActionsOpen true
            // gives outer block and inner none, so only the secret buttons section is seen.
            __builder.AddAttribute(44, "style", "display:" + (IsMoreActionsOpen || IsPasswordManagerActionsOpen ? "block" : "none"));
            __builder.OpenElement(45, "div");
            __builder.AddAttribute(46, "id", "footer-mre-popup");
            __builder.AddAttribute(47, "class", "footer-mre-popup");
            __builder.AddAttribute(48, "style", "display:" + (IsMoreActionsOpen ? "flex" : "none") + "; position: relative;color: #fff");
            // The comparison is done on a nullable value, so only a level equal to Free takes the
            // greyed branch. Both branches use the id help-ft-secure but carry separate sequence
            // numbers, and only one is ever emitted.
            if (LogOnViewModel.SubscriptionLevel != (SubscriptionLevel?)SubscriptionLevel.Free)
            {
                __builder.OpenElement(49, "div");
                __builder.AddAttribute(50, "id", "help-ft-secure");
                __builder.AddAttribute(51, "class", "cstmz-actn mre-act");
                __builder.AddAttribute<MouseEventArgs>(52, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    // Opens the file provider choice with the Encrypt option for paid levels.
                    FooterViewModel.ShowFileProviderSelectionPopup(FileOperationOption.Encrypt);
                }));
                __builder.AddMarkupContent(53, "<img class=\"cstmz-img\" src=\"images/premium/IcoCstmzActn.svg\" alt=\"premium-icon\" style=\"padding: 12px 18px 0px;\">\r\n                        ");
                __builder.OpenElement(54, "label");
                __builder.AddContent(55, Resource.EncryptToolStripMenuItemText);
                __builder.CloseElement();
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(56, "div");
                __builder.AddAttribute(57, "id", "help-ft-secure");
                __builder.AddAttribute(58, "class", "cstmz-actn mre-act");
                __builder.AddAttribute<MouseEventArgs>(59, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    // Free users see the same label greyed out, and a click opens the upgrade
                    // dialog instead of encrypting.
                    ShowUpgradePopup();
                }));
                __builder.AddAttribute(60, "style", "background-color: #d9d9d9;");
                __builder.AddMarkupContent(61, "<img class=\"cstmz-img\" src=\"images/default/IcoAdd.svg\" alt=\"premium-icon\" style=\"padding: 12px 18px 0px;\">\r\n                        ");
                __builder.OpenElement(62, "label");
                __builder.AddAttribute(63, "style", "color: #fff;");
                __builder.AddContent(64, Resource.EncryptToolStripMenuItemText);
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.OpenElement(65, "div");
            __builder.AddAttribute(66, "id", "help-ft-dlt");
            __builder.AddAttribute(67, "class", "mre-rnd mre-act");
            __builder.AddAttribute<MouseEventArgs>(68, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () =>
            {
                // Removes every selected recent file; see RemoveAll for what happens on an empty
                // selection or a failed removal.
                await RemoveAll();
            }));
            __builder.AddMarkupContent(69, "<img src=\"images/default/IcoDlt.svg\" alt=\"premium-icon\">");
            __builder.CloseElement();
            __builder.AddMarkupContent(70, "\r\n                ");
            __builder.OpenElement(71, "div");
            __builder.AddAttribute(72, "id", "help-ft-info");
            __builder.AddAttribute(73, "class", "mre-rnd mre-act");
            __builder.AddAttribute<MouseEventArgs>(74, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () =>
            {
                // Opens the details popup for the first selected file.
                await ShowFileInfo();
            }));
            __builder.AddMarkupContent(75, "<img src=\"images/default/IcoInfo.svg\" alt=\"premium-icon\">");
            __builder.CloseElement();
            __builder.CloseElement();
            // These buttons are added to the tree only while the flag is set, unlike the
            // more-actions popup, which stays in the tree and is hidden with CSS.
            if (IsPasswordManagerActionsOpen)
            {
                __builder.OpenElement(76, "div");
                __builder.AddAttribute(77, "class", "mre-act-sec");
                __builder.OpenElement(78, "div");
                __builder.AddAttribute(79, "class", "mre-rnd mre-act");
                __builder.OpenElement(80, "div");
                __builder.AddAttribute<MouseEventArgs>(81, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    // Each button goes through SetSecretType, which may show the upgrade dialog
                    // instead of navigating.
                    SetSecretType(SecretType.Password);
                }));
                __builder.AddMarkupContent(82, "<img src=\"images/IcoPasswordHover.svg\" alt=\"premium-icon\">");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(83, "\r\n                    ");
                __builder.OpenElement(84, "div");
                __builder.AddAttribute(85, "class", "mre-rnd mre-act");
                __builder.OpenElement(86, "div");
                __builder.AddAttribute<MouseEventArgs>(87, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    SetSecretType(SecretType.Note);
                }));
                __builder.AddMarkupContent(88, "<img src=\"images/IcoNoteHover.svg\" alt=\"premium-icon\">");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(89, "\r\n                    ");
                __builder.OpenElement(90, "div");
                __builder.AddAttribute(91, "class", "mre-rnd mre-act");
                __builder.OpenElement(92, "div");
                __builder.AddAttribute<MouseEventArgs>(93, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    SetSecretType(SecretType.Card);
                }));
                __builder.AddMarkupContent(94, "<img src=\"images/AddCard.svg\" alt=\"premium-icon\">");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(95, "\r\n        ");
            __builder.OpenElement(96, "div");
            __builder.AddAttribute(97, "id", "help-sem");
            __builder.AddAttribute(98, "class", "footer-menu nav-item");
            __builder.OpenComponent<NavLink>(99);
            __builder.AddComponentParameter(100, "href", "/securedmessenger");
            __builder.AddAttribute(101, "ChildContent", (RenderFragment)((RenderTreeBuilder __builder2) =>
            {
                __builder2.AddMarkupContent(102, "<span class=\"scrdmssngr\" aria-hidden=\"true\"></span><br>\r\n                ");
                __builder2.OpenElement(103, "span");
                __builder2.AddContent(104, Resource.SecuredMessengerLinkLabel);
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(105, "\r\n        ");
            __builder.OpenElement(106, "div");
            __builder.AddAttribute(107, "id", "help-support");
            __builder.AddAttribute(108, "class", "footer-menu nav-item");
            __builder.OpenComponent<NavLink>(109);
            __builder.AddComponentParameter(110, "href", "/support");
            __builder.AddAttribute(111, "ChildContent", (RenderFragment)((RenderTreeBuilder __builder2) =>
            {
                __builder2.AddMarkupContent(112, "<span class=\"suprt\" aria-hidden=\"true\"></span><br>\r\n                ");
                __builder2.OpenElement(113, "span");
                __builder2.AddContent(114, Resource.PromptSupport);
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
            // The popup reads SelectedFileItemInfo. ShowFileInfo sets that value before raising
            // the flag, and RemoveFile clears both together, so along these paths the popup is not
            // built without a file.
            if (IsDetailedInfoOpened)
            {
                __builder.OpenElement(115, "div");
                __builder.AddAttribute(116, "id", "fileInfoPopup");
                __builder.AddAttribute(117, "class", "fileinfo-popup-overlay");
                __builder.OpenElement(118, "div");
                __builder.AddAttribute(119, "class", "fileinfo-popup-content");
                __builder.OpenElement(120, "span");
                __builder.AddAttribute(121, "class", "close-icon");
                // No explicit rerender is needed here: an EventCallback created with this as
                // receiver rerenders the component after the handler runs.
                __builder.AddAttribute<MouseEventArgs>(122, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(CloseInfoPopup)));
                __builder.AddContent(123, "×");
                __builder.CloseElement();
                __builder.AddMarkupContent(124, "\r\n            ");
                __builder.OpenElement(125, "div");
                __builder.AddAttribute(126, "class", "file-info");
                __builder.OpenElement(127, "div");
                __builder.AddAttribute(128, "class", "info-row");
                __builder.OpenElement(129, "label");
                __builder.AddContent(130, Resource.FilePropertiesFileNameToolStripMenuItem);
                __builder.AddContent(131, ":");
                __builder.CloseElement();
                __builder.AddMarkupContent(132, "\r\n                    ");
                __builder.OpenElement(133, "span");
                __builder.AddContent(134, SelectedFileItemInfo.FileName);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(135, "\r\n                ");
                __builder.OpenElement(136, "div");
                __builder.AddAttribute(137, "class", "info-row");
                __builder.OpenElement(138, "label");
                __builder.AddContent(139, Resource.LastAccessTimeColumnHeaderText);
                __builder.AddContent(140, ":");
                __builder.CloseElement();
                __builder.AddMarkupContent(141, "\r\n                    ");
                __builder.OpenElement(142, "span");
                __builder.AddContent(143, SelectedFileItemInfo.LastModifiedDate);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(144, "\r\n                ");
                __builder.OpenElement(145, "div");
                __builder.AddAttribute(146, "class", "info-row");
                __builder.OpenElement(147, "label");
                __builder.AddContent(148, Resource.SharedWithMeText);
                __builder.AddContent(149, ":");
                __builder.CloseElement();
                __builder.AddMarkupContent(150, "\r\n                    ");
                __builder.OpenElement(151, "span");
                // Each entry in SharedWith gets its own line; an empty list shows NA instead.
                if (SelectedFileItemInfo.SharedWith.Any<string>())
                {
                    foreach (string text in SelectedFileItemInfo.SharedWith)
                    {
                        __builder.OpenElement(152, "span");
                        __builder.AddContent(153, text);
                        __builder.CloseElement();
                        __builder.AddMarkupContent(154, " <br>");
                    }
                }
                else
                {
                    __builder.AddMarkupContent(155, "<span>NA</span> <br>");
                }
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(156, "\r\n            ");
                __builder.OpenElement(157, "div");
                __builder.AddAttribute(158, "class", "button-group");
                __builder.OpenElement(159, "button");
                __builder.AddAttribute(160, "class", "remove-button");
                // The lambda reads SelectedFileItemInfo when clicked, not when rendered, so it
                // removes whichever file the popup holds at that moment.
                __builder.AddAttribute<MouseEventArgs>(161, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveFile(SelectedFileItemInfo)));
                __builder.AddContent(162, Resource.RemoveFromRecentFilesLabelText);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            // The inline style block is emitted on every render and styles the info popup, its
            // remove button and close icon.
            __builder.AddMarkupContent(163, "<style>\r\n    .fileinfo-popup-overlay {\r\n        position: fixed;\r\n        top: 0;\r\n        left: 0;\r\n        width:100%;\r\n        height: 100%;\r\n        background-color: rgba(0, 0, 0, 0.5);\r\n        display: flex;\r\n        justify-content: center;\r\n        align-items: center;\r\n    }\r\n\r\n    .fileinfo-popup-content {\r\n        position: relative;\r\n        background-color: white;\r\n        padding: 20px;\r\n        border-radius: 8px;\r\n        width: 400px;\r\n        text-align: center;\r\n    }\r\n\r\n    .remove-button {\r\n        background-color: green;\r\n        color: white;\r\n        padding: 10px;\r\n        border: none;\r\n        border-radius: 5px;\r\n        cursor: pointer;\r\n        margin-top: 10px;\r\n    }\r\n\r\n        .remove-button:hover {\r\n            background-color: darkgreen;\r\n        }\r\n\r\n    .button-group {\r\n        display: flex;\r\n        justify-content: center;\r\n        gap: 10px;\r\n        margin-top: 20px;\r\n    }\r\n\r\n    .close-icon {\r\n        position: absolute;\r\n        top: 10px;\r\n        right: 15px;\r\n        font-size: 24px;\r\n        font-weight: bold;\r\n        color: #aaa;\r\n        cursor: pointer;\r\n        z-index: 1;\r\n    }\r\n\r\n        .close-icon:hover {\r\n            color: black;\r\n        }\r\n</style>");
        }

        /// <summary>
        /// Holds the file shown in the info popup. It is set from the first selected file and
        /// cleared after a successful single removal.
        /// </summary>
        private FileDetails SelectedFileItemInfo { get; set; }

        /// <summary>
        /// Controls whether the file info popup is part of the tree at all.
        /// </summary>
        private bool IsDetailedInfoOpened { get; set; }

        /// <summary>
        /// The page flags are read once, when the component is initialized. Contains matches
        /// anywhere in the URI, so subpaths of these pages set them too. IsSecuredMessengerPage is only ever
        /// set true here.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // Reset explicitly so a reinitialized component on another page does not keep the plus
            // icon.
            IsPasswordManagerPage = false;
            if (NavigationManager.Uri.Contains("/passwordmanager"))
            {
                IsPasswordManagerPage = true;
            }
            if (NavigationManager.Uri.Contains("/securedmessenger"))
            {
                IsSecuredMessengerPage = true;
            }
            // The handler is kept in a field so Dispose can remove the same delegate instance. A
            // second, identical lambda would be a different delegate and would not unsubscribe
            // anything.
            RecentFilesViewModel.OnUpdateViewState += updateStateHandler = async () =>
            {
                await UpdateState();
            };
            await base.OnInitializedAsync();
        }

        public void Dispose()
        {
            RecentFilesViewModel.OnUpdateViewState -= updateStateHandler;
        }

        /// <summary>
        /// Null until OnInitializedAsync subscribes.
        /// </summary>
        private Action? updateStateHandler;

        /// <summary>
        /// Toggled only when the URI equals the base URI, and reset by CloseInfoPopup, RemoveAll
        /// and a successful RemoveFile.
        /// </summary>
        private bool IsMoreActionsOpen { get; set; }

        /// <summary>
        /// Toggled only while the URI contains /passwordmanager; nothing in this component resets
        /// it otherwise.
        /// </summary>
        private bool IsPasswordManagerActionsOpen { get; set; }

        private bool IsPasswordManagerPage { get; set; }

        private bool IsSecuredMessengerPage { get; set; }

        /// <summary>
        /// Shared by both centre images: first applies the page-specific action, then requests a
        /// rerender, even when the action has just navigated away.
        /// </summary>
        private async Task MreActPopup()
        {
            ShowHideCyveZoIconMenuPopup();
            await UpdateState();
        }

        private void ShowHideCyveZoIconMenuPopup()
        {
            if (NavigationManager.Uri.Contains("/passwordmanager"))
            {
                IsPasswordManagerActionsOpen = !IsPasswordManagerActionsOpen;
                return;
            }
            if (NavigationManager.Uri.Equals(NavigationManager.BaseUri))
            {
                IsMoreActionsOpen = !IsMoreActionsOpen;
                return;
            }
            if (NavigationManager.Uri.Contains("/securedmessenger"))
            {
                ManageSecMgrViewModel.ComposeNewMessage();
                NavigationManager.NavigateTo("/newmessagemobile");
            }
        }

        /// <summary>
        /// The quota check comes first; when it fails, only the upgrade dialog is shown and neither
        /// SecretService nor the location changes. Otherwise the type is stored on SecretService
        /// before navigation, and any type not listed in the switch falls back to /passwordmanager.
        /// </summary>
        private void SetSecretType(SecretType type)
        {
            if (!ViewModelHelper.CanAddNewSecret())
            {
                LogOnViewModel.UpgradeDialog.Show();
                return;
            }
            SecretService.SecretType = type;
            string uri;
            switch (type)
            {
                case SecretType.Password:
                    uri = "/AddPassword";
                    break;
                case SecretType.Note:
                    uri = "/AddNote";
                    break;
                case SecretType.Card:
                    uri = "/AddCard";
                    break;
                default:
                    uri = "/passwordmanager";
                    break;
            }
            NavigationManager.NavigateTo(uri);
        }

        /// <summary>
        /// Also closes the more-actions popup, so dismissing the details returns the footer to its
        /// closed state.
        /// </summary>
        private void CloseInfoPopup()
        {
            IsDetailedInfoOpened = false;
            IsMoreActionsOpen = false;
        }

        /// <summary>
        /// Only the first selected file is shown: with three files selected, the popup describes
        /// the first and ignores the rest.
        /// </summary>
        private async Task ShowFileInfo()
        {
            if (!await FileSelectionValidationAsync())
            {
                return;
            }
            SelectedFileItemInfo = RecentFilesViewModel.SelectedFiles.First();
            IsDetailedInfoOpened = true;
            await UpdateState();
        }

        /// <summary>
        /// Builds one IDataStore per selected file path and removes them in a single provider call.
        /// The selection is cleared only when the provider reports success, but the popup is closed
        /// either way. The rerender comes from the click callback, not from an explicit
        /// UpdateState.
        /// </summary>
        private async Task RemoveAll()
        {
            if (!await FileSelectionValidationAsync())
            {
                return;
            }
            if (await _recentFilesProvider.RemoveFilesFromRecent(RecentFilesViewModel.SelectedFiles.Select((FileDetails f) => TypeResolve.New<IDataStore>(f.FilePath)).ToList<IDataStore>()))
            {
                RecentFilesViewModel.SelectedFiles.Clear();
            }
            IsMoreActionsOpen = false;
        }

        /// <summary>
        /// Public and independent of the selection check. A null file returns without a rerender.
        /// After a failed removal the popup and selection stay as they were, but a rerender is
        /// still requested.
        /// </summary>
        public async Task RemoveFile(FileDetails file)
        {
            if (file == null)
            {
                return;
            }
            if (await _recentFilesProvider.RemoveFilesFromRecent(new List<IDataStore> { TypeResolve.New<IDataStore>(file.FilePath) }))
            {
                // Only this file leaves the selection; any other selected files stay selected.
                RecentFilesViewModel.SelectedFiles.Remove(file);
                SelectedFileItemInfo = null;
                IsDetailedInfoOpened = false;
                IsMoreActionsOpen = false;
            }
            await UpdateState();
        }

        /// <summary>
        /// Passes for one or more selected files. A null or empty selection shows a warning popup
        /// and makes the calling action stop.
        /// </summary>
        private async Task<bool> FileSelectionValidationAsync()
        {
            if (RecentFilesViewModel.SelectedFiles == null || !RecentFilesViewModel.SelectedFiles.Any<FileDetails>())
            {
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.WarningTitle, Resource.ExactlySelectOneFileText);
                return false;
            }
            return true;
        }

        private void ShowUpgradePopup()
        {
            LogOnViewModel.UpgradeDialog.Show();
        }

        /// <summary>
        /// InvokeAsync runs StateHasChanged on the renderer's synchronization context, which is
        /// required when this is reached from the OnUpdateViewState event rather than a UI
        /// callback.
        /// </summary>
        private async Task UpdateState()
        {
            await InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }

        /// <summary>
        /// Injected properties are assigned by the framework before the lifecycle methods run, so
        /// OnInitializedAsync and the handlers can use them directly.
        /// </summary>
        [Inject]
        private ManageSecMsgrViewModel ManageSecMgrViewModel { get; set; }

        [Inject]
        private RecentFilesViewModel RecentFilesViewModel { get; set; }

        [Inject]
        private FooterViewModel FooterViewModel { get; set; }

        [Inject]
        private NavigationManager NavigationManager { get; set; }

        [Inject]
        private SecretService SecretService { get; set; }

        [Inject]
        private LogOnViewModel LogOnViewModel { get; set; }

        /// <summary>
        /// Each footer instance creates its own provider rather than receiving one through
        /// injection.
        /// </summary>
        private RecentFilesProvider _recentFilesProvider = new RecentFilesProvider();
    }
}
