#pragma warning disable 1591

namespace CyveZo.Content {
    
    public partial class Resource {

        /// <summary>
        /// Reads the entry keyed "GdprBenefitsSubParagraph3". The key is a string literal, not
        /// nameof, so the compiler does not link it to the property name. Renaming only the
        /// property keeps the old entry, and editing only the literal silently points the property
        /// at a different entry.
        /// </summary>
        public static string GdprBenefitsSubParagraph3 {
            get {
                // resourceCulture is read on each call rather than captured once. If that shared
                // field changes between two reads of this property, the two reads can return text
                // for two different cultures.
                return ResourceManager.GetString("GdprBenefitsSubParagraph3", resourceCulture);
            }
        }

        /// <summary>
        /// The digit is part of the key. None of these getters builds a key from an index, so
        /// callers cannot loop over the sub-paragraphs. Showing paragraphs 3, 4 and 5 means naming
        /// each property in turn.
        /// </summary>
        public static string GdprBenefitsSubParagraph4 {
            get {
                return ResourceManager.GetString("GdprBenefitsSubParagraph4", resourceCulture);
            }
        }

        /// <summary>
        /// Adding another sub-paragraph needs both a new resource entry and a new getter written in
        /// this same pattern. The key literal in that getter must match the new entry character for
        /// character.
        /// </summary>
        public static string GdprBenefitsSubParagraph5 {
            get {
                return ResourceManager.GetString("GdprBenefitsSubParagraph5", resourceCulture);
            }
        }

        /// <summary>
        /// The GdprBlock entries are numbered 1 to 9. Each block has one heading plus its own count
        /// of body entries: three texts for block 1, one for block 2, three for block 3 and two for
        /// block 7. No code here checks that a heading has any body text.
        /// </summary>
        public static string GdprBlock1Heading {
            get {
                return ResourceManager.GetString("GdprBlock1Heading", resourceCulture);
            }
        }

        /// <summary>
        /// Text numbering restarts at 1 inside each block. GdprBlock1Text1 and GdprBlock3Text1 are
        /// therefore unrelated entries, even though their suffixes match.
        /// </summary>
        public static string GdprBlock1Text1 {
            get {
                return ResourceManager.GetString("GdprBlock1Text1", resourceCulture);
            }
        }

        public static string GdprBlock1Text2 {
            get {
                return ResourceManager.GetString("GdprBlock1Text2", resourceCulture);
            }
        }

        /// <summary>
        /// GdprBlock1Text3 is the last text declared for block 1. A fourth paragraph would need
        /// both a new entry and a new getter; reading a property that does not exist fails at build
        /// time.
        /// </summary>
        public static string GdprBlock1Text3 {
            get {
                return ResourceManager.GetString("GdprBlock1Text3", resourceCulture);
            }
        }

        /// <summary>
        /// Block 2 has a heading and a single text. GdprBlock2Text2 is not declared, so code
        /// written for the three-text layout of block 1 does not compile against block 2.
        /// </summary>
        public static string GdprBlock2Heading {
            get {
                return ResourceManager.GetString("GdprBlock2Heading", resourceCulture);
            }
        }

        /// <summary>
        /// This lookup is independent of GdprBlock2Heading. Each entry can be present or absent for
        /// a given culture on its own, and nothing here keeps the two in step.
        /// </summary>
        public static string GdprBlock2Text1 {
            get {
                return ResourceManager.GetString("GdprBlock2Text1", resourceCulture);
            }
        }

        /// <summary>
        /// Block 3 has three text entries, like block 1. They stay separate keys, so the order in
        /// which they appear is set by whatever reads them, not by this class.
        /// </summary>
        public static string GdprBlock3Heading {
            get {
                return ResourceManager.GetString("GdprBlock3Heading", resourceCulture);
            }
        }

        public static string GdprBlock3Text1 {
            get {
                return ResourceManager.GetString("GdprBlock3Text1", resourceCulture);
            }
        }

        public static string GdprBlock3Text2 {
            get {
                return ResourceManager.GetString("GdprBlock3Text2", resourceCulture);
            }
        }

        /// <summary>
        /// GdprBlock3Text3 closes block 3. Nothing here joins the three texts, so any spacing or
        /// line break between paragraphs has to come from the code that displays them.
        /// </summary>
        public static string GdprBlock3Text3 {
            get {
                return ResourceManager.GetString("GdprBlock3Text3", resourceCulture);
            }
        }

        /// <summary>
        /// Blocks 4, 5 and 6 each declare one heading and one text, so their getters pair up one to
        /// one.
        /// </summary>
        public static string GdprBlock4Heading {
            get {
                return ResourceManager.GetString("GdprBlock4Heading", resourceCulture);
            }
        }

        public static string GdprBlock4Text1 {
            get {
                return ResourceManager.GetString("GdprBlock4Text1", resourceCulture);
            }
        }

        /// <summary>
        /// The key reads "GdprBlock5Heading" exactly. If the resource entry is renamed, this
        /// literal has to change with it, because the lookup matches by string.
        /// </summary>
        public static string GdprBlock5Heading {
            get {
                return ResourceManager.GetString("GdprBlock5Heading", resourceCulture);
            }
        }

        public static string GdprBlock5Text1 {
            get {
                return ResourceManager.GetString("GdprBlock5Text1", resourceCulture);
            }
        }

        /// <summary>
        /// Block 6 uses the same two-entry shape as blocks 4 and 5.
        /// </summary>
        public static string GdprBlock6Heading {
            get {
                return ResourceManager.GetString("GdprBlock6Heading", resourceCulture);
            }
        }

        public static string GdprBlock6Text1 {
            get {
                return ResourceManager.GetString("GdprBlock6Text1", resourceCulture);
            }
        }

        /// <summary>
        /// Block 7 has two text entries, Text1 and Text2. A maintainer copying the one-text pattern
        /// of blocks 4 to 6 will miss the second paragraph here.
        /// </summary>
        public static string GdprBlock7Heading {
            get {
                return ResourceManager.GetString("GdprBlock7Heading", resourceCulture);
            }
        }

        public static string GdprBlock7Text1 {
            get {
                return ResourceManager.GetString("GdprBlock7Text1", resourceCulture);
            }
        }

        public static string GdprBlock7Text2 {
            get {
                return ResourceManager.GetString("GdprBlock7Text2", resourceCulture);
            }
        }

        /// <summary>
        /// Block 8 goes back to one heading and one text.
        /// </summary>
        public static string GdprBlock8Heading {
            get {
                return ResourceManager.GetString("GdprBlock8Heading", resourceCulture);
            }
        }

        public static string GdprBlock8Text1 {
            get {
                return ResourceManager.GetString("GdprBlock8Text1", resourceCulture);
            }
        }

        /// <summary>
        /// Block 9 has link labels instead of text entries. These getters supply only the visible
        /// wording; no link target is read or returned by any getter in this class.
        /// </summary>
        public static string GdprBlock9Heading {
            get {
                return ResourceManager.GetString("GdprBlock9Heading", resourceCulture);
            }
        }

        /// <summary>
        /// The link labels are numbered 1 to 3 within block 9. Like every other key here, the
        /// number is part of the literal, not an index.
        /// </summary>
        public static string GdprBlock9LinkLabel1 {
            get {
                return ResourceManager.GetString("GdprBlock9LinkLabel1", resourceCulture);
            }
        }

        public static string GdprBlock9LinkLabel2 {
            get {
                return ResourceManager.GetString("GdprBlock9LinkLabel2", resourceCulture);
            }
        }

        /// <summary>
        /// GdprBlock9LinkLabel3 is the last label declared for block 9. A fourth label needs both a
        /// new entry and a new getter.
        /// </summary>
        public static string GdprBlock9LinkLabel3 {
            get {
                return ResourceManager.GetString("GdprBlock9LinkLabel3", resourceCulture);
            }
        }

        /// <summary>
        /// Nine clause row texts follow, numbered 1 to 9. Each is a separate lookup, so reading all
        /// nine means nine separate GetString calls with the same culture.
        /// </summary>
        public static string GdprClauseRowText1 {
            get {
                return ResourceManager.GetString("GdprClauseRowText1", resourceCulture);
            }
        }

        public static string GdprClauseRowText2 {
            get {
                return ResourceManager.GetString("GdprClauseRowText2", resourceCulture);
            }
        }

        public static string GdprClauseRowText3 {
            get {
                return ResourceManager.GetString("GdprClauseRowText3", resourceCulture);
            }
        }

        public static string GdprClauseRowText4 {
            get {
                return ResourceManager.GetString("GdprClauseRowText4", resourceCulture);
            }
        }

        /// <summary>
        /// Row numbers run on without gaps from 1 to 9. Inserting a row between two existing ones
        /// means either renumbering keys and entries together or picking a key that breaks the
        /// sequence.
        /// </summary>
        public static string GdprClauseRowText5 {
            get {
                return ResourceManager.GetString("GdprClauseRowText5", resourceCulture);
            }
        }

        public static string GdprClauseRowText6 {
            get {
                return ResourceManager.GetString("GdprClauseRowText6", resourceCulture);
            }
        }

        public static string GdprClauseRowText7 {
            get {
                return ResourceManager.GetString("GdprClauseRowText7", resourceCulture);
            }
        }

        public static string GdprClauseRowText8 {
            get {
                return ResourceManager.GetString("GdprClauseRowText8", resourceCulture);
            }
        }

        /// <summary>
        /// GdprClauseRowText9 is the last row declared. No count of rows is stored anywhere in
        /// these getters, so code that loops over the rows has to know the number nine itself.
        /// </summary>
        public static string GdprClauseRowText9 {
            get {
                return ResourceManager.GetString("GdprClauseRowText9", resourceCulture);
            }
        }

        /// <summary>
        /// GdprComplyHeading1 carries a number, but no second comply heading is declared. The
        /// suffix is part of the key and must be kept.
        /// </summary>
        public static string GdprComplyHeading1 {
            get {
                return ResourceManager.GetString("GdprComplyHeading1", resourceCulture);
            }
        }

        /// <summary>
        /// GdprComplyParagraph has no number suffix, unlike its heading. The two keys follow
        /// different patterns and cannot be derived from each other.
        /// </summary>
        public static string GdprComplyParagraph {
            get {
                return ResourceManager.GetString("GdprComplyParagraph", resourceCulture);
            }
        }

        public static string GdprDescriptionParagraph1 {
            get {
                return ResourceManager.GetString("GdprDescriptionParagraph1", resourceCulture);
            }
        }

        /// <summary>
        /// The key literal GdprDescrptnHeading1 has a different form from the nearby
        /// GdprDescriptionParagraph1. Each literal must match its own resource entry exactly, so
        /// the two names cannot be brought into line by editing this file alone.
        /// </summary>
        public static string GdprDescrptnHeading1 {
            get {
                return ResourceManager.GetString("GdprDescrptnHeading1", resourceCulture);
            }
        }

        /// <summary>
        /// GdprHeading has no block or number qualifier, which sets it apart from the numbered
        /// headings above.
        /// </summary>
        public static string GdprHeading {
            get {
                return ResourceManager.GetString("GdprHeading", resourceCulture);
            }
        }

        public static string GdprInfoHeading1 {
            get {
                return ResourceManager.GetString("GdprInfoHeading1", resourceCulture);
            }
        }

        public static string GdprInfoParagraph1 {
            get {
                return ResourceManager.GetString("GdprInfoParagraph1", resourceCulture);
            }
        }

        /// <summary>
        /// GdprLinkLabel is unnumbered and separate from the three GdprBlock9LinkLabel keys.
        /// Changing one does not change the others.
        /// </summary>
        public static string GdprLinkLabel {
            get {
                return ResourceManager.GetString("GdprLinkLabel", resourceCulture);
            }
        }

        /// <summary>
        /// GdprTableHeading1 and GdprTableHeading2 are two independent entries. Nothing here ties
        /// them to the nine clause rows.
        /// </summary>
        public static string GdprTableHeading1 {
            get {
                return ResourceManager.GetString("GdprTableHeading1", resourceCulture);
            }
        }

        public static string GdprTableHeading2 {
            get {
                return ResourceManager.GetString("GdprTableHeading2", resourceCulture);
            }
        }

        /// <summary>
        /// GeneralLabel is read in the same way as the keys around it. The property name is the
        /// only thing in this class that groups it with its neighbours.
        /// </summary>
        public static string GeneralLabel {
            get {
                return ResourceManager.GetString("GeneralLabel", resourceCulture);
            }
        }

        /// <summary>
        /// Only the wording of this entry is returned. The getter itself does no generation of any
        /// kind.
        /// </summary>
        public static string GenerateSecureRandomFileNamesPopup {
            get {
                return ResourceManager.GetString("GenerateSecureRandomFileNamesPopup", resourceCulture);
            }
        }

        public static string GenerateText {
            get {
                return ResourceManager.GetString("GenerateText", resourceCulture);
            }
        }

        /// <summary>
        /// Like every getter here, this one looks up its entry under resourceCulture. The text
        /// returned follows the culture held at that moment, whatever language the key name
        /// mentions.
        /// </summary>
        public static string GermanLanguageSelectionText {
            get {
                return ResourceManager.GetString("GermanLanguageSelectionText", resourceCulture);
            }
        }

        public static string GetContactedByUsAvailableInfo {
            get {
                return ResourceManager.GetString("GetContactedByUsAvailableInfo", resourceCulture);
            }
        }

        public static string GetContactedByUsPrompt {
            get {
                return ResourceManager.GetString("GetContactedByUsPrompt", resourceCulture);
            }
        }

        /// <summary>
        /// The leading "Get" belongs to the key and to the property name. This is a property read
        /// with no arguments, not a method, so it cannot take a date or a log entry.
        /// </summary>
        public static string GetLogErrorDateFormat {
            get {
                return ResourceManager.GetString("GetLogErrorDateFormat", resourceCulture);
            }
        }

        /// <summary>
        /// GetLogErrorLogType returns a plain localized string. Nothing here turns it into an enum
        /// or any other type.
        /// </summary>
        public static string GetLogErrorLogType {
            get {
                return ResourceManager.GetString("GetLogErrorLogType", resourceCulture);
            }
        }

        /// <summary>
        /// Keys use both the "GetStart" and the "GetStarted" prefixes, as here and in
        /// GetStartedAccessSecuredHeading below. A search for one prefix will not find entries that
        /// use the other.
        /// </summary>
        public static string GetStartDesktopPageTitle {
            get {
                return ResourceManager.GetString("GetStartDesktopPageTitle", resourceCulture);
            }
        }

        public static string GetStartDownloadAppText {
            get {
                return ResourceManager.GetString("GetStartDownloadAppText", resourceCulture);
            }
        }

        /// <summary>
        /// The AccessSecured group has three entries: heading, image text and body text. Each is
        /// fetched on its own, so a culture can have some of them without the others.
        /// </summary>
        public static string GetStartedAccessSecuredHeading {
            get {
                return ResourceManager.GetString("GetStartedAccessSecuredHeading", resourceCulture);
            }
        }

        public static string GetStartedAccessSecuredImageText {
            get {
                return ResourceManager.GetString("GetStartedAccessSecuredImageText", resourceCulture);
            }
        }

        public static string GetStartedAccessSecuredText {
            get {
                return ResourceManager.GetString("GetStartedAccessSecuredText", resourceCulture);
            }
        }

        /// <summary>
        /// The key literal spells "Cyvezo" with this casing, which differs from the CyveZo
        /// namespace. The literal has to match the resource entry as written, so it must not be
        /// normalised.
        /// </summary>
        public static string GetStartedCyvezoMobileImageText {
            get {
                return ResourceManager.GetString("GetStartedCyvezoMobileImageText", resourceCulture);
            }
        }

        /// <summary>
        /// GetStartedCyvezoMobileText pairs with the image text above, but no heading entry is
        /// declared for this group.
        /// </summary>
        public static string GetStartedCyvezoMobileText {
            get {
                return ResourceManager.GetString("GetStartedCyvezoMobileText", resourceCulture);
            }
        }

        /// <summary>
        /// The CloudStorage group has only a heading and a text, with no image text, unlike the
        /// AccessSecured and EasyAccess groups.
        /// </summary>
        public static string GetStartedCloudStorageHeading {
            get {
                return ResourceManager.GetString("GetStartedCloudStorageHeading", resourceCulture);
            }
        }

        public static string GetStartedCloudStorageText {
            get {
                return ResourceManager.GetString("GetStartedCloudStorageText", resourceCulture);
            }
        }

        /// <summary>
        /// The Desktop how-to-use entries sit alongside a separate non-desktop set further down.
        /// The two sets have distinct keys, so changing the text of one leaves the other as it was.
        /// </summary>
        public static string GetStartedDesktopHowToUseHeading {
            get {
                return ResourceManager.GetString("GetStartedDesktopHowToUseHeading", resourceCulture);
            }
        }

        public static string GetStartedDesktopHowToUseIngress {
            get {
                return ResourceManager.GetString("GetStartedDesktopHowToUseIngress", resourceCulture);
            }
        }

        /// <summary>
        /// Step numbers are part of the keys. Step 1 here and GetStartedHowToUseStep1 further down
        /// are different entries.
        /// </summary>
        public static string GetStartedDesktopHowToUseStep1 {
            get {
                return ResourceManager.GetString("GetStartedDesktopHowToUseStep1", resourceCulture);
            }
        }

        /// <summary>
        /// In the Desktop set only a Windows form of step 2 is declared. The non-desktop set
        /// further down declares both Mac and Windows forms.
        /// </summary>
        public static string GetStartedDesktopHowToUseStep2Windows {
            get {
                return ResourceManager.GetString("GetStartedDesktopHowToUseStep2Windows", resourceCulture);
            }
        }

        /// <summary>
        /// Step 3 has no platform suffix in either set. Only step 2 is split by platform.
        /// </summary>
        public static string GetStartedDesktopHowToUseStep3 {
            get {
                return ResourceManager.GetString("GetStartedDesktopHowToUseStep3", resourceCulture);
            }
        }

        /// <summary>
        /// The Desktop installing steps run from 1 to 4 under their own heading and ingress. They
        /// mirror, but do not share keys with, the GetStartedInstalling entries.
        /// </summary>
        public static string GetStartedDesktopInstallingHeading {
            get {
                return ResourceManager.GetString("GetStartedDesktopInstallingHeading", resourceCulture);
            }
        }

        public static string GetStartedDesktopInstallingIngress {
            get {
                return ResourceManager.GetString("GetStartedDesktopInstallingIngress", resourceCulture);
            }
        }

        public static string GetStartedDesktopInstallingStep1 {
            get {
                return ResourceManager.GetString("GetStartedDesktopInstallingStep1", resourceCulture);
            }
        }

        public static string GetStartedDesktopInstallingStep2 {
            get {
                return ResourceManager.GetString("GetStartedDesktopInstallingStep2", resourceCulture);
            }
        }

        public static string GetStartedDesktopInstallingStep3 {
            get {
                return ResourceManager.GetString("GetStartedDesktopInstallingStep3", resourceCulture);
            }
        }

        /// <summary>
        /// GetStartedDesktopInstallingStep4 is the last Desktop installing step declared.
        /// </summary>
        public static string GetStartedDesktopInstallingStep4 {
            get {
                return ResourceManager.GetString("GetStartedDesktopInstallingStep4", resourceCulture);
            }
        }

        /// <summary>
        /// The Desktop key-sharing set has a heading, an ingress and steps 1 to 4, the same shape
        /// as the installing set.
        /// </summary>
        public static string GetStartedDesktopKeySharingHeading {
            get {
                return ResourceManager.GetString("GetStartedDesktopKeySharingHeading", resourceCulture);
            }
        }

        public static string GetStartedDesktopKeySharingIngress {
            get {
                return ResourceManager.GetString("GetStartedDesktopKeySharingIngress", resourceCulture);
            }
        }

        public static string GetStartedDesktopKeySharingStep1 {
            get {
                return ResourceManager.GetString("GetStartedDesktopKeySharingStep1", resourceCulture);
            }
        }

        public static string GetStartedDesktopKeySharingStep2 {
            get {
                return ResourceManager.GetString("GetStartedDesktopKeySharingStep2", resourceCulture);
            }
        }

        public static string GetStartedDesktopKeySharingStep3 {
            get {
                return ResourceManager.GetString("GetStartedDesktopKeySharingStep3", resourceCulture);
            }
        }

        public static string GetStartedDesktopKeySharingStep4 {
            get {
                return ResourceManager.GetString("GetStartedDesktopKeySharingStep4", resourceCulture);
            }
        }

        /// <summary>
        /// The Desktop password management set stops at step 3, one step fewer than the installing
        /// and key-sharing sets.
        /// </summary>
        public static string GetStartedDesktopPasswordManagementHeading {
            get {
                return ResourceManager.GetString("GetStartedDesktopPasswordManagementHeading", resourceCulture);
            }
        }

        public static string GetStartedDesktopPasswordManagementIngress {
            get {
                return ResourceManager.GetString("GetStartedDesktopPasswordManagementIngress", resourceCulture);
            }
        }

        public static string GetStartedDesktopPasswordManagementStep1 {
            get {
                return ResourceManager.GetString("GetStartedDesktopPasswordManagementStep1", resourceCulture);
            }
        }

        public static string GetStartedDesktopPasswordManagementStep2 {
            get {
                return ResourceManager.GetString("GetStartedDesktopPasswordManagementStep2", resourceCulture);
            }
        }

        public static string GetStartedDesktopPasswordManagementStep3 {
            get {
                return ResourceManager.GetString("GetStartedDesktopPasswordManagementStep3", resourceCulture);
            }
        }

        /// <summary>
        /// The Desktop password reset set also has steps 1 to 3, read from its own keys with the
        /// Desktop prefix.
        /// </summary>
        public static string GetStartedDesktopPasswordResetHeading {
            get {
                return ResourceManager.GetString("GetStartedDesktopPasswordResetHeading", resourceCulture);
            }
        }

        public static string GetStartedDesktopPasswordResetIngress {
            get {
                return ResourceManager.GetString("GetStartedDesktopPasswordResetIngress", resourceCulture);
            }
        }

        public static string GetStartedDesktopPasswordResetStep1 {
            get {
                return ResourceManager.GetString("GetStartedDesktopPasswordResetStep1", resourceCulture);
            }
        }

        public static string GetStartedDesktopPasswordResetStep2 {
            get {
                return ResourceManager.GetString("GetStartedDesktopPasswordResetStep2", resourceCulture);
            }
        }

        public static string GetStartedDesktopPasswordResetStep3 {
            get {
                return ResourceManager.GetString("GetStartedDesktopPasswordResetStep3", resourceCulture);
            }
        }

        /// <summary>
        /// The EasyAccess group follows the heading, image text and text layout of the
        /// AccessSecured group.
        /// </summary>
        public static string GetStartedEasyAccessHeading {
            get {
                return ResourceManager.GetString("GetStartedEasyAccessHeading", resourceCulture);
            }
        }

        public static string GetStartedEasyAccessImageText {
            get {
                return ResourceManager.GetString("GetStartedEasyAccessImageText", resourceCulture);
            }
        }

        public static string GetStartedEasyAccessText {
            get {
                return ResourceManager.GetString("GetStartedEasyAccessText", resourceCulture);
            }
        }

        /// <summary>
        /// Five carousel heads and seven carousel texts are declared. The counts differ and nothing
        /// here pairs a head with a text, so index-based pairing by a caller would leave texts 6
        /// and 7 without a head.
        /// </summary>
        public static string GetStartedGuideCarouselHead1 {
            get {
                return ResourceManager.GetString("GetStartedGuideCarouselHead1", resourceCulture);
            }
        }

        public static string GetStartedGuideCarouselHead2 {
            get {
                return ResourceManager.GetString("GetStartedGuideCarouselHead2", resourceCulture);
            }
        }

        public static string GetStartedGuideCarouselHead3 {
            get {
                return ResourceManager.GetString("GetStartedGuideCarouselHead3", resourceCulture);
            }
        }

        public static string GetStartedGuideCarouselHead4 {
            get {
                return ResourceManager.GetString("GetStartedGuideCarouselHead4", resourceCulture);
            }
        }

        public static string GetStartedGuideCarouselHead5 {
            get {
                return ResourceManager.GetString("GetStartedGuideCarouselHead5", resourceCulture);
            }
        }

        /// <summary>
        /// Carousel texts are numbered separately from carousel heads, even though the two series
        /// share the same numbers.
        /// </summary>
        public static string GetStartedGuideCarouselText1 {
            get {
                return ResourceManager.GetString("GetStartedGuideCarouselText1", resourceCulture);
            }
        }

        public static string GetStartedGuideCarouselText2 {
            get {
                return ResourceManager.GetString("GetStartedGuideCarouselText2", resourceCulture);
            }
        }

        public static string GetStartedGuideCarouselText3 {
            get {
                return ResourceManager.GetString("GetStartedGuideCarouselText3", resourceCulture);
            }
        }

        public static string GetStartedGuideCarouselText4 {
            get {
                return ResourceManager.GetString("GetStartedGuideCarouselText4", resourceCulture);
            }
        }

        public static string GetStartedGuideCarouselText5 {
            get {
                return ResourceManager.GetString("GetStartedGuideCarouselText5", resourceCulture);
            }
        }

        public static string GetStartedGuideCarouselText6 {
            get {
                return ResourceManager.GetString("GetStartedGuideCarouselText6", resourceCulture);
            }
        }

        /// <summary>
        /// GetStartedGuideCarouselText7 is the highest carousel text declared.
        /// </summary>
        public static string GetStartedGuideCarouselText7 {
            get {
                return ResourceManager.GetString("GetStartedGuideCarouselText7", resourceCulture);
            }
        }

        /// <summary>
        /// The customize steps run from 1 to 4, with one separate customize text. The text is not a
        /// fifth step.
        /// </summary>
        public static string GetStartedGuideCustomizeStep1 {
            get {
                return ResourceManager.GetString("GetStartedGuideCustomizeStep1", resourceCulture);
            }
        }

        public static string GetStartedGuideCustomizeStep2 {
            get {
                return ResourceManager.GetString("GetStartedGuideCustomizeStep2", resourceCulture);
            }
        }

        public static string GetStartedGuideCustomizeStep3 {
            get {
                return ResourceManager.GetString("GetStartedGuideCustomizeStep3", resourceCulture);
            }
        }

        public static string GetStartedGuideCustomizeStep4 {
            get {
                return ResourceManager.GetString("GetStartedGuideCustomizeStep4", resourceCulture);
            }
        }

        public static string GetStartedGuideCustomizeText1 {
            get {
                return ResourceManager.GetString("GetStartedGuideCustomizeText1", resourceCulture);
            }
        }

        public static string GetStartedGuideHeading {
            get {
                return ResourceManager.GetString("GetStartedGuideHeading", resourceCulture);
            }
        }

        /// <summary>
        /// The note group has one head and four texts. The head key has no number, while the texts
        /// are numbered from 1.
        /// </summary>
        public static string GetStartedGuideNoteHead {
            get {
                return ResourceManager.GetString("GetStartedGuideNoteHead", resourceCulture);
            }
        }

        public static string GetStartedGuideNoteText1 {
            get {
                return ResourceManager.GetString("GetStartedGuideNoteText1", resourceCulture);
            }
        }

        public static string GetStartedGuideNoteText2 {
            get {
                return ResourceManager.GetString("GetStartedGuideNoteText2", resourceCulture);
            }
        }

        public static string GetStartedGuideNoteText3 {
            get {
                return ResourceManager.GetString("GetStartedGuideNoteText3", resourceCulture);
            }
        }

        public static string GetStartedGuideNoteText4 {
            get {
                return ResourceManager.GetString("GetStartedGuideNoteText4", resourceCulture);
            }
        }

        /// <summary>
        /// There are two section headings and two section texts. They share the numbers 1 and 2 but
        /// are looked up independently.
        /// </summary>
        public static string GetStartedGuideSecHeading1 {
            get {
                return ResourceManager.GetString("GetStartedGuideSecHeading1", resourceCulture);
            }
        }

        public static string GetStartedGuideSecHeading2 {
            get {
                return ResourceManager.GetString("GetStartedGuideSecHeading2", resourceCulture);
            }
        }

        public static string GetStartedGuideSecText1 {
            get {
                return ResourceManager.GetString("GetStartedGuideSecText1", resourceCulture);
            }
        }

        public static string GetStartedGuideSecText2 {
            get {
                return ResourceManager.GetString("GetStartedGuideSecText2", resourceCulture);
            }
        }

        /// <summary>
        /// The use texts run from 1 to 5 and have no heading of their own among the guide entries
        /// declared here.
        /// </summary>
        public static string GetStartedGuideUseText1 {
            get {
                return ResourceManager.GetString("GetStartedGuideUseText1", resourceCulture);
            }
        }

        public static string GetStartedGuideUseText2 {
            get {
                return ResourceManager.GetString("GetStartedGuideUseText2", resourceCulture);
            }
        }

        public static string GetStartedGuideUseText3 {
            get {
                return ResourceManager.GetString("GetStartedGuideUseText3", resourceCulture);
            }
        }

        public static string GetStartedGuideUseText4 {
            get {
                return ResourceManager.GetString("GetStartedGuideUseText4", resourceCulture);
            }
        }

        public static string GetStartedGuideUseText5 {
            get {
                return ResourceManager.GetString("GetStartedGuideUseText5", resourceCulture);
            }
        }

        /// <summary>
        /// GetStartedGuideWhatsNextText and GetStartedGuideWhatsNextText1 are distinct keys. The
        /// unnumbered entry is not an alias for the first numbered one, and each can hold different
        /// wording.
        /// </summary>
        public static string GetStartedGuideWhatsNextText {
            get {
                return ResourceManager.GetString("GetStartedGuideWhatsNextText", resourceCulture);
            }
        }

        public static string GetStartedGuideWhatsNextText1 {
            get {
                return ResourceManager.GetString("GetStartedGuideWhatsNextText1", resourceCulture);
            }
        }

        public static string GetStartedGuideWhatsNextText2 {
            get {
                return ResourceManager.GetString("GetStartedGuideWhatsNextText2", resourceCulture);
            }
        }

        /// <summary>
        /// GetStartedGuideWhatsNextText3 is the last numbered what's-next entry.
        /// </summary>
        public static string GetStartedGuideWhatsNextText3 {
            get {
                return ResourceManager.GetString("GetStartedGuideWhatsNextText3", resourceCulture);
            }
        }

        /// <summary>
        /// This non-desktop how-to-use set has both a Mac and a Windows form of step 2, plus a
        /// video title for each platform.
        /// </summary>
        public static string GetStartedHowToUseHeading {
            get {
                return ResourceManager.GetString("GetStartedHowToUseHeading", resourceCulture);
            }
        }

        public static string GetStartedHowToUseIngress {
            get {
                return ResourceManager.GetString("GetStartedHowToUseIngress", resourceCulture);
            }
        }

        public static string GetStartedHowToUseStep1 {
            get {
                return ResourceManager.GetString("GetStartedHowToUseStep1", resourceCulture);
            }
        }

        /// <summary>
        /// The Mac and Windows forms of step 2 are separate entries. Nothing here chooses between
        /// them; the caller must read the property for the platform it wants.
        /// </summary>
        public static string GetStartedHowToUseStep2Mac {
            get {
                return ResourceManager.GetString("GetStartedHowToUseStep2Mac", resourceCulture);
            }
        }

        public static string GetStartedHowToUseStep2Windows {
            get {
                return ResourceManager.GetString("GetStartedHowToUseStep2Windows", resourceCulture);
            }
        }

        public static string GetStartedHowToUseStep3 {
            get {
                return ResourceManager.GetString("GetStartedHowToUseStep3", resourceCulture);
            }
        }

        /// <summary>
        /// There is one video title per platform. Each is a plain string, and no video source is
        /// returned by these getters.
        /// </summary>
        public static string GetStartedHowToUseVideoTitleMac {
            get {
                return ResourceManager.GetString("GetStartedHowToUseVideoTitleMac", resourceCulture);
            }
        }

        public static string GetStartedHowToUseVideoTitleWindows {
            get {
                return ResourceManager.GetString("GetStartedHowToUseVideoTitleWindows", resourceCulture);
            }
        }

        /// <summary>
        /// InfoNote1 has a heading and three list items. Each item is a separate key, so the list
        /// is put together by whoever reads it.
        /// </summary>
        public static string GetStartedInfoNote1Heading {
            get {
                return ResourceManager.GetString("GetStartedInfoNote1Heading", resourceCulture);
            }
        }

        public static string GetStartedInfoNote1ListItem1 {
            get {
                return ResourceManager.GetString("GetStartedInfoNote1ListItem1", resourceCulture);
            }
        }

        public static string GetStartedInfoNote1ListItem2 {
            get {
                return ResourceManager.GetString("GetStartedInfoNote1ListItem2", resourceCulture);
            }
        }

        public static string GetStartedInfoNote1ListItem3 {
            get {
                return ResourceManager.GetString("GetStartedInfoNote1ListItem3", resourceCulture);
            }
        }

        /// <summary>
        /// InfoNote2 has two texts and no heading, unlike InfoNote1.
        /// </summary>
        public static string GetStartedInfoNote2Text1 {
            get {
                return ResourceManager.GetString("GetStartedInfoNote2Text1", resourceCulture);
            }
        }

        public static string GetStartedInfoNote2Text2 {
            get {
                return ResourceManager.GetString("GetStartedInfoNote2Text2", resourceCulture);
            }
        }

        /// <summary>
        /// The non-desktop installing set repeats the Desktop set's steps 1 to 4 under keys without
        /// the Desktop prefix, and adds two video titles.
        /// </summary>
        public static string GetStartedInstallingHeading {
            get {
                return ResourceManager.GetString("GetStartedInstallingHeading", resourceCulture);
            }
        }

        public static string GetStartedInstallingIngress {
            get {
                return ResourceManager.GetString("GetStartedInstallingIngress", resourceCulture);
            }
        }

        public static string GetStartedInstallingStep1 {
            get {
                return ResourceManager.GetString("GetStartedInstallingStep1", resourceCulture);
            }
        }

        public static string GetStartedInstallingStep2 {
            get {
                return ResourceManager.GetString("GetStartedInstallingStep2", resourceCulture);
            }
        }

        public static string GetStartedInstallingStep3 {
            get {
                return ResourceManager.GetString("GetStartedInstallingStep3", resourceCulture);
            }
        }

        public static string GetStartedInstallingStep4 {
            get {
                return ResourceManager.GetString("GetStartedInstallingStep4", resourceCulture);
            }
        }

        /// <summary>
        /// These installing video titles are split by platform in the same way as the how-to-use
        /// titles.
        /// </summary>
        public static string GetStartedInstallingVideoTitleMac {
            get {
                return ResourceManager.GetString("GetStartedInstallingVideoTitleMac", resourceCulture);
            }
        }

        public static string GetStartedInstallingVideoTitleWindows {
            get {
                return ResourceManager.GetString("GetStartedInstallingVideoTitleWindows", resourceCulture);
            }
        }

        /// <summary>
        /// KeyShare and KeySharing are different key stems. GetStartedKeyShareHeading is not the
        /// same entry as GetStartedKeySharingHeading.
        /// </summary>
        public static string GetStartedKeyShareHeading {
            get {
                return ResourceManager.GetString("GetStartedKeyShareHeading", resourceCulture);
            }
        }

        public static string GetStartedKeyShareText {
            get {
                return ResourceManager.GetString("GetStartedKeyShareText", resourceCulture);
            }
        }

        public static string GetStartedKeySharingHeading {
            get {
                return ResourceManager.GetString("GetStartedKeySharingHeading", resourceCulture);
            }
        }

        public static string GetStartedKeySharingIngress {
            get {
                return ResourceManager.GetString("GetStartedKeySharingIngress", resourceCulture);
            }
        }

        /// <summary>
        /// The key-sharing steps run from 1 to 4, matching the Desktop key-sharing set in count but
        /// not in keys.
        /// </summary>
        public static string GetStartedKeySharingStep1 {
            get {
                return ResourceManager.GetString("GetStartedKeySharingStep1", resourceCulture);
            }
        }

        public static string GetStartedKeySharingStep2 {
            get {
                return ResourceManager.GetString("GetStartedKeySharingStep2", resourceCulture);
            }
        }

        public static string GetStartedKeySharingStep3 {
            get {
                return ResourceManager.GetString("GetStartedKeySharingStep3", resourceCulture);
            }
        }

        public static string GetStartedKeySharingStep4 {
            get {
                return ResourceManager.GetString("GetStartedKeySharingStep4", resourceCulture);
            }
        }

        /// <summary>
        /// Key sharing has a single video title with no platform suffix, while installing,
        /// how-to-use, password management and password reset each declare a Mac and a Windows
        /// title.
        /// </summary>
        public static string GetStartedKeySharingVideoTitle {
            get {
                return ResourceManager.GetString("GetStartedKeySharingVideoTitle", resourceCulture);
            }
        }

        /// <summary>
        /// GetStartedLinkLabel has no number, and its sibling is GetStartedLinkLabel2. There is no
        /// GetStartedLinkLabel1 key.
        /// </summary>
        public static string GetStartedLinkLabel {
            get {
                return ResourceManager.GetString("GetStartedLinkLabel", resourceCulture);
            }
        }

        public static string GetStartedLinkLabel2 {
            get {
                return ResourceManager.GetString("GetStartedLinkLabel2", resourceCulture);
            }
        }

        /// <summary>
        /// Mobile texts 1 to 4 are unrelated to the GetStartMobile keys further down, which use the
        /// shorter prefix.
        /// </summary>
        public static string GetStartedMobileText1 {
            get {
                return ResourceManager.GetString("GetStartedMobileText1", resourceCulture);
            }
        }

        public static string GetStartedMobileText2 {
            get {
                return ResourceManager.GetString("GetStartedMobileText2", resourceCulture);
            }
        }

        public static string GetStartedMobileText3 {
            get {
                return ResourceManager.GetString("GetStartedMobileText3", resourceCulture);
            }
        }

        public static string GetStartedMobileText4 {
            get {
                return ResourceManager.GetString("GetStartedMobileText4", resourceCulture);
            }
        }

        /// <summary>
        /// Each of these keys returns one whole localized message. Nothing here inserts values into
        /// the text.
        /// </summary>
        public static string GetStartedNoCommitmentMessage {
            get {
                return ResourceManager.GetString("GetStartedNoCommitmentMessage", resourceCulture);
            }
        }

        public static string GetStartedNotifyEventText {
            get {
                return ResourceManager.GetString("GetStartedNotifyEventText", resourceCulture);
            }
        }

        /// <summary>
        /// GetStartedPasswordHeading and GetStartedPasswordText form their own pair, apart from the
        /// password management and password reset sets.
        /// </summary>
        public static string GetStartedPasswordHeading {
            get {
                return ResourceManager.GetString("GetStartedPasswordHeading", resourceCulture);
            }
        }

        /// <summary>
        /// The password management set has steps 1 to 3 and a Mac and a Windows video title.
        /// </summary>
        public static string GetStartedPasswordManagementHeading {
            get {
                return ResourceManager.GetString("GetStartedPasswordManagementHeading", resourceCulture);
            }
        }

        public static string GetStartedPasswordManagementIngress {
            get {
                return ResourceManager.GetString("GetStartedPasswordManagementIngress", resourceCulture);
            }
        }

        public static string GetStartedPasswordManagementStep1 {
            get {
                return ResourceManager.GetString("GetStartedPasswordManagementStep1", resourceCulture);
            }
        }

        public static string GetStartedPasswordManagementStep2 {
            get {
                return ResourceManager.GetString("GetStartedPasswordManagementStep2", resourceCulture);
            }
        }

        public static string GetStartedPasswordManagementStep3 {
            get {
                return ResourceManager.GetString("GetStartedPasswordManagementStep3", resourceCulture);
            }
        }

        /// <summary>
        /// The platform video titles are the only entries in this set that are split by platform.
        /// Steps 1 to 3 are shared by both platforms.
        /// </summary>
        public static string GetStartedPasswordManagementVideoTitleMac {
            get {
                return ResourceManager.GetString("GetStartedPasswordManagementVideoTitleMac", resourceCulture);
            }
        }

        public static string GetStartedPasswordManagementVideoTitleWindows {
            get {
                return ResourceManager.GetString("GetStartedPasswordManagementVideoTitleWindows", resourceCulture);
            }
        }

        /// <summary>
        /// The password reset set has the same shape as the password management set: heading,
        /// ingress, three steps and two platform video titles.
        /// </summary>
        public static string GetStartedPasswordResetHeading {
            get {
                return ResourceManager.GetString("GetStartedPasswordResetHeading", resourceCulture);
            }
        }

        public static string GetStartedPasswordResetIngress {
            get {
                return ResourceManager.GetString("GetStartedPasswordResetIngress", resourceCulture);
            }
        }

        public static string GetStartedPasswordResetStep1 {
            get {
                return ResourceManager.GetString("GetStartedPasswordResetStep1", resourceCulture);
            }
        }

        public static string GetStartedPasswordResetStep2 {
            get {
                return ResourceManager.GetString("GetStartedPasswordResetStep2", resourceCulture);
            }
        }

        public static string GetStartedPasswordResetStep3 {
            get {
                return ResourceManager.GetString("GetStartedPasswordResetStep3", resourceCulture);
            }
        }

        /// <summary>
        /// The Mac and Windows reset video titles are separate entries. Updating one leaves the
        /// other unchanged.
        /// </summary>
        public static string GetStartedPasswordResetVideoTitleMac {
            get {
                return ResourceManager.GetString("GetStartedPasswordResetVideoTitleMac", resourceCulture);
            }
        }

        public static string GetStartedPasswordResetVideoTitleWindows {
            get {
                return ResourceManager.GetString("GetStartedPasswordResetVideoTitleWindows", resourceCulture);
            }
        }

        public static string GetStartedPasswordText {
            get {
                return ResourceManager.GetString("GetStartedPasswordText", resourceCulture);
            }
        }

        /// <summary>
        /// The Secure heading and text pair is independent of the AccessSecured group above.
        /// </summary>
        public static string GetStartedSecureHeading {
            get {
                return ResourceManager.GetString("GetStartedSecureHeading", resourceCulture);
            }
        }

        public static string GetStartedSecureText {
            get {
                return ResourceManager.GetString("GetStartedSecureText", resourceCulture);
            }
        }

        /// <summary>
        /// The key is passed exactly as written, lowercase "footertext" included. It must keep
        /// matching its resource entry character for character.
        /// </summary>
        public static string GetStartMobilefootertext {
            get {
                return ResourceManager.GetString("GetStartMobilefootertext", resourceCulture);
            }
        }

        /// <summary>
        /// GetStartMobilePageTitle uses the shorter GetStart prefix, like GetStartDesktopPageTitle
        /// earlier.
        /// </summary>
        public static string GetStartMobilePageTitle {
            get {
                return ResourceManager.GetString("GetStartMobilePageTitle", resourceCulture);
            }
        }

        /// <summary>
        /// This getter returns only the wording. No login or subscription state is checked here.
        /// </summary>
        public static string GetSubscriptionLoginRequiredInfoText {
            get {
                return ResourceManager.GetString("GetSubscriptionLoginRequiredInfoText", resourceCulture);
            }
        }

        /// <summary>
        /// GettheLatestCyveZoText keeps its key casing as written, with lowercase "the".
        /// </summary>
        public static string GettheLatestCyveZoText {
            get {
                return ResourceManager.GetString("GettheLatestCyveZoText", resourceCulture);
            }
        }

        public static string GoogleAccountText {
            get {
                return ResourceManager.GetString("GoogleAccountText", resourceCulture);
            }
        }

        /// <summary>
        /// The Google entries are plain localized strings. No account or drive data is read by
        /// these getters.
        /// </summary>
        public static string GoogleDriveFilesText {
            get {
                return ResourceManager.GetString("GoogleDriveFilesText", resourceCulture);
            }
        }

        public static string GoogleDriveSessionExpiredText {
            get {
                return ResourceManager.GetString("GoogleDriveSessionExpiredText", resourceCulture);
            }
        }

        /// <summary>
        /// The cancellation description is one whole entry. Any per-store variation would need its
        /// own key, as no parameter is accepted.
        /// </summary>
        public static string GooglePlaySubscriptionCancellationDescription {
            get {
                return ResourceManager.GetString("GooglePlaySubscriptionCancellationDescription", resourceCulture);
            }
        }

        public static string GoPremiumText {
            get {
                return ResourceManager.GetString("GoPremiumText", resourceCulture);
            }
        }

        public static string GoToGroupsText {
            get {
                return ResourceManager.GetString("GoToGroupsText", resourceCulture);
            }
        }

        /// <summary>
        /// GoToMasterkeyText writes "Masterkey" as a single word in its key. That form must be kept
        /// for the lookup to find the entry.
        /// </summary>
        public static string GoToMasterkeyText {
            get {
                return ResourceManager.GetString("GoToMasterkeyText", resourceCulture);
            }
        }

        public static string GoToMyCyveZoPrompt {
            get {
                return ResourceManager.GetString("GoToMyCyveZoPrompt", resourceCulture);
            }
        }

        public static string GoToOurBlogLinkLabel {
            get {
                return ResourceManager.GetString("GoToOurBlogLinkLabel", resourceCulture);
            }
        }

        /// <summary>
        /// GoToPasswordManagerButtonText is the last getter in this part of Resource. New getters
        /// follow the same one-line pattern, forwarding a literal key and resourceCulture.
        /// </summary>
        public static string GoToPasswordManagerButtonText {
            get {
                return ResourceManager.GetString("GoToPasswordManagerButtonText", resourceCulture);
            }
        }
    }
}
