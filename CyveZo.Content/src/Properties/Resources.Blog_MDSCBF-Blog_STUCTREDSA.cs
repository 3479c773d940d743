/*
 * Exposes blog article text as read-only static string properties, each of which fetches one named
 * string entry from the class's shared ResourceManager, passing the shared resourceCulture. No
 * property stores its result; every read does a fresh lookup, so a change to resourceCulture
 * between two reads changes what the second read returns. The properties do not depend on each
 * other and need no call order. Each getter's key is a string literal equal to the property's own
 * name, so the name and the literal must be changed together if either is renamed.
 */
using System.Text;

namespace CyveZo.Content.Properties {
    public partial class Resources {
        
        /// <summary>
        /// The lookup passes this exact literal and resourceCulture to GetString. If no entry with
        /// this name exists in the requested culture, its parent cultures or the neutral resources,
        /// the getter returns null rather than throwing, so callers that format or measure the
        /// result must handle null.
        /// </summary>
        public static string Blog_MDSCBF_H1_SubHeading3 {
            get {
                // The compiler does not check this literal against the resource entries. A typo
                // here still builds, and the mistake only shows at run time as a null result.
                return ResourceManager.GetString("Blog_MDSCBF_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_MDSCBF_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_H1_SubHeading4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each numbered Text entry under a SH segment is its own lookup. Reading SH1 through SH6
        /// Text1 in turn makes six separate GetString calls, each resolved against whatever
        /// resourceCulture holds at that moment.
        /// </summary>
        public static string Blog_MDSCBF_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MDSCBF_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MDSCBF_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_H2_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MDSCBF_H2_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_H2_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MDSCBF_H2_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_H2_SH5_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString throws InvalidOperationException if an entry with this name exists but holds a
        /// non-string object. That happens at the moment of the read, not when the class loads.
        /// </summary>
        public static string Blog_MDSCBF_H2_SH6_Text1 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_H2_SH6_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The H2 Text keys are numbered Text1 to Text3. Each is fetched on its own, and a missing
        /// middle entry, such as Text2, yields null only for that getter while Text1 and Text3
        /// still resolve.
        /// </summary>
        public static string Blog_MDSCBF_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MDSCBF_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_MDSCBF_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_H2_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Heading1 and Heading2 are independent lookups under the same Blog_MDSCBF_ prefix.
        /// Nothing ties their values together beyond sharing that prefix in the key.
        /// </summary>
        public static string Blog_MDSCBF_Heading1 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_MDSCBF_Heading2 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, GetString resolves the entry against the current thread's
        /// UI culture. Two threads with different UI cultures can then receive different text from
        /// this same property.
        /// </summary>
        public static string Blog_MDSCBF_Summary {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_Summary", resourceCulture);
            }
        }
        
        public static string Blog_MDSCBF_Text1 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MDSCBF_Text2 {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Blog_MDSCBF_Title is the last key with the Blog_MDSCBF_ prefix before the Blog_MEWRECY_
        /// entries begin. The properties appear in ordinal key order, so a new key belongs at its
        /// alphabetical position among them.
        /// </summary>
        public static string Blog_MDSCBF_Title {
            get {
                return ResourceManager.GetString("Blog_MDSCBF_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_MEWRECY_ keys use the same shape as the preceding prefix: H-numbered sections,
        /// SH-numbered subsections inside them, and numbered Text entries. Each key maps to exactly
        /// one lookup.
        /// </summary>
        public static string Blog_MEWRECY_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H2_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_H2_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H2_SH4_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The H2 SH4 subsection has three Text entries, Text1 to Text3. Each read performs its own
        /// lookup, and the getter does not join them with its siblings; any joining happens in the
        /// caller.
        /// </summary>
        public static string Blog_MEWRECY_H2_SH4_Text2 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H2_SH4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_H2_SH4_Text3 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H2_SH4_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        /// SubHeading1 to SubHeading4 under H2 line up by number with the H2 SH1 to SH4 Text keys
        /// above. The code never links them, though; the pairing exists only in the key names.
        /// </summary>
        public static string Blog_MEWRECY_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H2_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_H2_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H2_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_Heading1 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_Heading2 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Summary, like every other property here, yields a fresh string from the resource lookup
        /// on every read. Comparing two reads with reference equality is not a reliable way to tell
        /// whether the text changed.
        /// </summary>
        public static string Blog_MEWRECY_Summary {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_Summary", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_Text1 {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MEWRECY_Title {
            get {
                return ResourceManager.GetString("Blog_MEWRECY_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in lowercase "text1", unlike the "Text1" used elsewhere. The lookup is
        /// case-sensitive unless the manager's IgnoreCase is set, so the resource entry must be
        /// spelled with the same lowercase "text1".
        /// </summary>
        public static string Blog_MK_H1_SH1_text1 {
            get {
                return ResourceManager.GetString("Blog_MK_H1_SH1_text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps the lowercase "text1" spelling of its sibling. Changing the case of
        /// only the property name or only the literal makes the two disagree.
        /// </summary>
        public static string Blog_MK_H1_SH2_text1 {
            get {
                return ResourceManager.GetString("Blog_MK_H1_SH2_text1", resourceCulture);
            }
        }
        
        public static string Blog_MK_H1_SH3_text1 {
            get {
                return ResourceManager.GetString("Blog_MK_H1_SH3_text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_MK_ keys have SubHeading1 to SubHeading3 under H1. The three entries match the
        /// SH1 to SH3 text keys above by number only, in the same way as the other prefixes.
        /// </summary>
        public static string Blog_MK_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_MK_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_MK_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_MK_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_MK_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_MK_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_MK_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_MK_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MK_Heading1 {
            get {
                return ResourceManager.GetString("Blog_MK_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_MK_Summary {
            get {
                return ResourceManager.GetString("Blog_MK_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        /// Blog_MK_ has three top-level Text entries, Text1 to Text3, that sit beside its H1 keys.
        /// Each is looked up on its own.
        /// </summary>
        public static string Blog_MK_Text1 {
            get {
                return ResourceManager.GetString("Blog_MK_Text1", resourceCulture);
            }
        }
        
        public static string Blog_MK_Text2 {
            get {
                return ResourceManager.GetString("Blog_MK_Text2", resourceCulture);
            }
        }
        
        public static string Blog_MK_Text3 {
            get {
                return ResourceManager.GetString("Blog_MK_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Blog_MK_Title comes after Summary and the Text keys because the properties follow
        /// ordinal key order, in which "Title" sorts after "Text3".
        /// </summary>
        public static string Blog_MK_Title {
            get {
                return ResourceManager.GetString("Blog_MK_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_PECA_ prefix adds a Conclusion_Text1 key next to its numbered H1 and H2 texts.
        /// It is fetched the same way, with the literal key and resourceCulture.
        /// </summary>
        public static string Blog_PECA_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_PECA_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_PECA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_PECA_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_PECA_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_PECA_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_PECA_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_PECA_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_PECA_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_PECA_H2_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_PECA_ headings are numbered 1 and 2, matching the H1 and H2 text groups by
        /// number. They have no SubHeading or SH keys.
        /// </summary>
        public static string Blog_PECA_Heading1 {
            get {
                return ResourceManager.GetString("Blog_PECA_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_PECA_Heading2 {
            get {
                return ResourceManager.GetString("Blog_PECA_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_PECA_Summary {
            get {
                return ResourceManager.GetString("Blog_PECA_Summary", resourceCulture);
            }
        }
        
        public static string Blog_PECA_Text1 {
            get {
                return ResourceManager.GetString("Blog_PECA_Text1", resourceCulture);
            }
        }
        
        public static string Blog_PECA_Text2 {
            get {
                return ResourceManager.GetString("Blog_PECA_Text2", resourceCulture);
            }
        }
        
        public static string Blog_PECA_Title {
            get {
                return ResourceManager.GetString("Blog_PECA_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_PRAA_ keys have three section groups, H1 to H3, whose Text entries run to 5, 4
        /// and 4. With no subheading layer, each Text key is only a section number plus a text
        /// number.
        /// </summary>
        public static string Blog_PRAA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_PRAA_H3_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Heading1 to Heading3 line up by number with the H1 to H3 text groups. Each heading is a
        /// separate lookup that returns null on its own if missing.
        /// </summary>
        public static string Blog_PRAA_Heading1 {
            get {
                return ResourceManager.GetString("Blog_PRAA_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_Heading2 {
            get {
                return ResourceManager.GetString("Blog_PRAA_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_Heading3 {
            get {
                return ResourceManager.GetString("Blog_PRAA_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_Summary {
            get {
                return ResourceManager.GetString("Blog_PRAA_Summary", resourceCulture);
            }
        }
        
        public static string Blog_PRAA_Title {
            get {
                return ResourceManager.GetString("Blog_PRAA_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Blog_Pricing_Conclusion_Text1 is the only key here with the Blog_Pricing_ prefix. Its
        /// lookup works exactly like the others.
        /// </summary>
        public static string Blog_Pricing_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_Pricing_Conclusion_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_PYDFCG_ keys sort before Blog_Review_ because ordinal order compares "PY" with
        /// "Re" character by character, and uppercase 'P' sorts before 'R'.
        /// </summary>
        public static string Blog_PYDFCG_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_PYDFCG_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_PYDFCG_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_PYDFCG_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The H2 SH1 subsection has two Text entries, Text1 and Text2, and a single SubHeading1
        /// goes with it. The code joins none of them.
        /// </summary>
        public static string Blog_PYDFCG_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_PYDFCG_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_PYDFCG_H2_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_PYDFCG_H2_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_PYDFCG_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_PYDFCG_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_PYDFCG_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_PYDFCG_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_PYDFCG_Heading1 {
            get {
                return ResourceManager.GetString("Blog_PYDFCG_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_PYDFCG_Heading2 {
            get {
                return ResourceManager.GetString("Blog_PYDFCG_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_PYDFCG_Summary {
            get {
                return ResourceManager.GetString("Blog_PYDFCG_Summary", resourceCulture);
            }
        }
        
        public static string Blog_PYDFCG_Text1 {
            get {
                return ResourceManager.GetString("Blog_PYDFCG_Text1", resourceCulture);
            }
        }
        
        public static string Blog_PYDFCG_Title {
            get {
                return ResourceManager.GetString("Blog_PYDFCG_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Blog_Review_CompareCamp and the later Blog_SamePage_CyvezoRunning do not follow the
        /// Heading/Text shape. They are single entries fetched the same way as the rest.
        /// </summary>
        public static string Blog_Review_CompareCamp {
            get {
                return ResourceManager.GetString("Blog_Review_CompareCamp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_ROCP_ keys have five H1 subsections, each with one Text entry and one
        /// SubHeading numbered 1 to 5. Reading a full subsection set takes ten lookups.
        /// </summary>
        public static string Blog_ROCP_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_ROCP_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ROCP_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ROCP_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_ROCP_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_ROCP_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_H1_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_ROCP_H1_SH5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_ROCP_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_ROCP_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_ROCP_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_ROCP_H1_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_H1_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_ROCP_H1_SubHeading5", resourceCulture);
            }
        }
        
        /// <summary>
        /// H2 has only a single Text1 entry and no subsections, although Heading2 exists for it
        /// further down.
        /// </summary>
        public static string Blog_ROCP_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ROCP_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_Heading1 {
            get {
                return ResourceManager.GetString("Blog_ROCP_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_Heading2 {
            get {
                return ResourceManager.GetString("Blog_ROCP_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_Summary {
            get {
                return ResourceManager.GetString("Blog_ROCP_Summary", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_Text1 {
            get {
                return ResourceManager.GetString("Blog_ROCP_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_Text2 {
            get {
                return ResourceManager.GetString("Blog_ROCP_Text2", resourceCulture);
            }
        }
        
        public static string Blog_ROCP_Title {
            get {
                return ResourceManager.GetString("Blog_ROCP_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains "Cyvezo" spelled with a lowercase "v", unlike the CyveZo namespace. The
        /// lookup is case-sensitive, so the entry name must match this spelling.
        /// </summary>
        public static string Blog_SamePage_CyvezoRunning {
            get {
                return ResourceManager.GetString("Blog_SamePage_CyvezoRunning", resourceCulture);
            }
        }
        
        /// <summary>
        /// Blog_SCMAE_ has two H1 texts and six H2 subheadings, but no H2 SH Text keys. Only the
        /// subheading strings can be fetched for H2.
        /// </summary>
        public static string Blog_SCMAE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_SCMAE_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SCMAE_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_SCMAE_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SCMAE_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_SCMAE_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_SCMAE_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_SCMAE_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_SCMAE_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_SCMAE_H2_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_SCMAE_H2_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_SCMAE_H2_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_SCMAE_H2_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_SCMAE_H2_SubHeading5", resourceCulture);
            }
        }
        
        public static string Blog_SCMAE_H2_SubHeading6 {
            get {
                return ResourceManager.GetString("Blog_SCMAE_H2_SubHeading6", resourceCulture);
            }
        }
        
        public static string Blog_SCMAE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_SCMAE_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_SCMAE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_SCMAE_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_SCMAE_Summary {
            get {
                return ResourceManager.GetString("Blog_SCMAE_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        /// Blog_SCMAE_Text1 and Text2 are top-level texts, separate from the H1 texts of the same
        /// prefix. Each key is unique, so the two pairs never collide.
        /// </summary>
        public static string Blog_SCMAE_Text1 {
            get {
                return ResourceManager.GetString("Blog_SCMAE_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SCMAE_Text2 {
            get {
                return ResourceManager.GetString("Blog_SCMAE_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SCMAE_Title {
            get {
                return ResourceManager.GetString("Blog_SCMAE_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_SD_ keys use four H-numbered groups with no subheadings. H1 to H3 have one Text
        /// each and H4 has two, and Heading1 to Heading4 line up with them by number.
        /// </summary>
        public static string Blog_SD_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_SD_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SD_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_SD_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SD_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_SD_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SD_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_SD_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SD_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_SD_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SD_Heading1 {
            get {
                return ResourceManager.GetString("Blog_SD_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_SD_Heading2 {
            get {
                return ResourceManager.GetString("Blog_SD_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_SD_Heading3 {
            get {
                return ResourceManager.GetString("Blog_SD_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_SD_Heading4 {
            get {
                return ResourceManager.GetString("Blog_SD_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_SD_Summary {
            get {
                return ResourceManager.GetString("Blog_SD_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        /// Blog_SD_Title goes through the same uncached GetString lookup. Repeated reads in one
        /// render each resolve the entry again against the current resourceCulture.
        /// </summary>
        public static string Blog_SD_Title {
            get {
                return ResourceManager.GetString("Blog_SD_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_SSING_ keys have five H1 subsections. SH3 and SH5 each have a second Text
        /// entry, so the subsection texts total seven keys, matched by SubHeading1 to SubHeading5.
        /// </summary>
        public static string Blog_SSING_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_SSING_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SSING_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_SSING_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SSING_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_SSING_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SSING_H1_SH3_Text2 {
            get {
                return ResourceManager.GetString("Blog_SSING_H1_SH3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SSING_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_SSING_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SSING_H1_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_SSING_H1_SH5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SSING_H1_SH5_Text2 {
            get {
                return ResourceManager.GetString("Blog_SSING_H1_SH5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SSING_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_SSING_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_SSING_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_SSING_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_SSING_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_SSING_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_SSING_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_SSING_H1_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_SSING_H1_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_SSING_H1_SubHeading5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Blog_SSING_ has only Heading1, in line with its single H1 group, plus top-level Text1
        /// and Text2 entries read independently.
        /// </summary>
        public static string Blog_SSING_Heading1 {
            get {
                return ResourceManager.GetString("Blog_SSING_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_SSING_Summary {
            get {
                return ResourceManager.GetString("Blog_SSING_Summary", resourceCulture);
            }
        }
        
        public static string Blog_SSING_Text1 {
            get {
                return ResourceManager.GetString("Blog_SSING_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SSING_Text2 {
            get {
                return ResourceManager.GetString("Blog_SSING_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SSING_Title {
            get {
                return ResourceManager.GetString("Blog_SSING_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_STUCTREDSA_ prefix has a Conclusion heading and Conclusion_Text1 to Text3.
        /// These are ordinary lookups that sort ahead of the H-numbered keys because "C" precedes
        /// "H".
        /// </summary>
        public static string Blog_STUCTREDSA_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Conclusion_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        /// H1 has Text1 to Text5 and H2 has Text1 to Text4, each entry fetched by its own literal
        /// key with resourceCulture.
        /// </summary>
        public static string Blog_STUCTREDSA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H2_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The H3 SH1 subsection has nine numbered Text entries. In ordinal order Text10 would sort
        /// between Text1 and Text2, so a tenth key would not sit after Text9.
        /// </summary>
        public static string Blog_STUCTREDSA_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H3_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H3_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H3_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H3_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H3_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H3_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H3_SH1_Text8 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H3_SH1_Text9 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The H3 SH2 subsection has Text1 and Text2, and SubHeading2 matches it by number.
        /// SubHeading1 likewise goes with the nine SH1 texts above.
        /// </summary>
        public static string Blog_STUCTREDSA_H3_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H3_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H3_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_SubHeading2", resourceCulture);
            }
        }
        
        /// <summary>
        /// H3 also has three Text entries of its own, outside both subsections. These keys omit the
        /// SH segment and are looked up separately from the SH1 and SH2 texts.
        /// </summary>
        public static string Blog_STUCTREDSA_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Blog_STUCTREDSA_H3_Text3 is the last accessor in this partial class. It returns null
        /// when the entry is absent and throws only if the entry holds a non-string value.
        /// </summary>
        public static string Blog_STUCTREDSA_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H3_Text3", resourceCulture);
            }
        }
    }
}
