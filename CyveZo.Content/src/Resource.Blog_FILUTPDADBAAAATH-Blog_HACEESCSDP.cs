/*
 * Exposes blog article text as static, read-only string properties on Resource, each of which
 * looks up one named string through the class's ResourceManager with resourceCulture. Nothing is
 * computed or cached in these getters: every read makes a fresh GetString call, so the value
 * follows whatever resourceCulture holds at that moment. Keys share the prefix Blog_, then an
 * article prefix (FILUTPDADBAAAATH, FOKM, FVPES, FWC2CTWFLEPSD, GAES256BEWA, HACEESCSDP), then a
 * part such as Title, Summary, HeadingN, HN_TextN, Conclusion or FAQ entries. No getter depends on
 * another, so they can be read in any order.
 */
namespace CyveZo.Content {
    public partial class Resource {
        /// <summary>
        /// Every getter has the same shape: it passes a string literal and resourceCulture to
        /// ResourceManager.GetString and returns the result unchanged. The literal selects the
        /// entry, not the property name. Renaming the property keeps the lookup working, but a typo
        /// in the literal points at another entry or at none. With the standard .NET
        /// ResourceManager, a key that has no entry yields null rather than an exception.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_H4_Text2 {
            get {
                // resourceCulture is read on every call, not captured once, so changing it between
                // two reads of the same property can return two different translations. Under the
                // standard ResourceManager, a null culture means the current thread's UI culture.
                // A culture that lacks this key falls back through its parent cultures to the
                // neutral resources.
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H4_Text2", resourceCulture);
            }
        }

        /// <summary>
        /// ResourceManager is used unqualified from a static getter, so it must resolve to a member
        /// reachable from Resource's static context. If it is null when a getter runs, calling
        /// GetString on it throws NullReferenceException instead of returning text.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H4_Text3", resourceCulture);
            }
        }

        /// <summary>
        /// The H4_TextN keys form a run indexed by the trailing number. Adding an entry takes two
        /// steps: a resource with the matching key and a getter like this one. The property does
        /// not exist without the declaration, and the lookup cannot succeed without the entry.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H4_Text4", resourceCulture);
            }
        }

        /// <summary>
        /// The properties are static and take no parameters, so callers read
        /// Resource.Blog_FILUTPDADBAAAATH_H4_Text5 without an instance. There is no setter, so the
        /// text can only change through the resource entries, not through this class.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_H4_Text5 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H4_Text5", resourceCulture);
            }
        }

        /// <summary>
        /// The H5 run has five keys, Text1 through Text5. All use single-digit indexes, so here the
        /// order in the file matches the numeric order.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H5_Text1", resourceCulture);
            }
        }

        /// <summary>
        /// The returned string is whatever the resource holds for the chosen culture. No trimming,
        /// formatting or escaping happens here, so any markup or placeholders in the stored text
        /// reach the caller as they are.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H5_Text2", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_H5_Text3 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H5_Text3", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_H5_Text4 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H5_Text4", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_H5_Text5 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H5_Text5", resourceCulture);
            }
        }

        /// <summary>
        /// The H6 run has ten keys, and it shows that declarations follow the text of the key, not
        /// its numeric value: Text1, Text10, then Text2 through Text9. Code that needs paragraph
        /// order must name each property explicitly or sort by the parsed number, not rely on
        /// position in this file.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_H6_Text1 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H6_Text1", resourceCulture);
            }
        }

        /// <summary>
        /// Text10 lands between Text1 and Text2 because keys are compared character by character.
        /// 'Text1' is a prefix of 'Text10', and at the fifth character '1' orders before '2'. A
        /// future Text11 would land in the same region, after Text10 and before Text2.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_H6_Text10 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H6_Text10", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_H6_Text2 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H6_Text2", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_H6_Text3 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H6_Text3", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_H6_Text4 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H6_Text4", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_H6_Text5 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H6_Text5", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_H6_Text6 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H6_Text6", resourceCulture);
            }
        }

        /// <summary>
        /// The literal repeats the property name exactly, including case. The standard
        /// ResourceManager matches case-sensitively unless its IgnoreCase is set, so a change of
        /// case in the literal alone can make the entry unreachable.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_H6_Text7 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H6_Text7", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_H6_Text8 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H6_Text8", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_H6_Text9 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_H6_Text9", resourceCulture);
            }
        }

        /// <summary>
        /// Heading1 through Heading6 are separate keys from the HN_TextN runs above. The shared
        /// numbers 4, 5 and 6 link them only by naming. No code here checks that a heading and its
        /// texts exist together, and fallback can return a heading from one culture and its texts
        /// from another.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_Heading1 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Heading1", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_Heading2 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Heading2", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_Heading3 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Heading3", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_Heading4 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Heading4", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_Heading5 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Heading5", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_Heading6 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Heading6", resourceCulture);
            }
        }

        /// <summary>
        /// Summary and Title carry no index, and each article prefix here has at most one of each.
        /// If two getters used the same literal, both would return the same entry, because nothing
        /// ties a key to a single property.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_Summary {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Summary", resourceCulture);
            }
        }

        /// <summary>
        /// The top-level Text1 to Text7 run sits outside any HN section of the key name. It has
        /// seven keys with single digits, so file order and numeric order agree.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_Text1 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Text1", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_Text2 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Text2", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_Text3 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Text3", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_Text4 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Text4", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_Text5 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Text5", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_Text6 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Text6", resourceCulture);
            }
        }

        public static string Blog_FILUTPDADBAAAATH_Text7 {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Text7", resourceCulture);
            }
        }

        /// <summary>
        /// Title is the last FILUTPDADBAAAATH key because 'Title' orders after 'Text' at the second
        /// letter, where 'i' follows 'e'.
        /// </summary>
        public static string Blog_FILUTPDADBAAAATH_Title {
            get {
                return ResourceManager.GetString("Blog_FILUTPDADBAAAATH_Title", resourceCulture);
            }
        }

        /// <summary>
        /// The FOKM keys start here and run through its Title, seventeen getters in all.
        /// Conclusion_Text1 to Conclusion_Text3 come first because 'Conclusion' orders before any
        /// key starting with 'H'.
        /// </summary>
        public static string Blog_FOKM_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_Conclusion_Text1", resourceCulture);
            }
        }

        public static string Blog_FOKM_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_FOKM_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_FOKM_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_FOKM_Conclusion_Text3", resourceCulture);
            }
        }

        /// <summary>
        /// FOKM has one H1 text and three H2 texts. The number of TextN keys per section varies
        /// freely, and none of these getters exposes that count, so a renderer has to know it for
        /// each section.
        /// </summary>
        public static string Blog_FOKM_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_FOKM_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_FOKM_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H2_Text2", resourceCulture);
            }
        }

        public static string Blog_FOKM_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H2_Text3", resourceCulture);
            }
        }

        /// <summary>
        /// The SH keys nest a sub-heading number under H3. H3_SH3_Text1 and H3_SH4_Text1 share
        /// their SH number with H3_SubHeading3 and H3_SubHeading4 below, but that link exists only
        /// in the names. They are placed first because, after the shared 'S', 'H' orders before
        /// 'u'.
        /// </summary>
        public static string Blog_FOKM_H3_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H3_SH3_Text1", resourceCulture);
            }
        }

        public static string Blog_FOKM_H3_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H3_SH4_Text1", resourceCulture);
            }
        }

        /// <summary>
        /// The sub-heading keys use the long SubHeadingN spelling, while their texts use SHN. A
        /// text search for one spelling will not find keys written with the other.
        /// </summary>
        public static string Blog_FOKM_H3_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H3_SubHeading3", resourceCulture);
            }
        }

        public static string Blog_FOKM_H3_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H3_SubHeading4", resourceCulture);
            }
        }

        public static string Blog_FOKM_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H3_Text1", resourceCulture);
            }
        }

        /// <summary>
        /// FOKM's Heading1 to Heading3 follow its H3 keys because the digit in 'H3' orders before
        /// the 'e' of 'Heading'.
        /// </summary>
        public static string Blog_FOKM_Heading1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_Heading1", resourceCulture);
            }
        }

        public static string Blog_FOKM_Heading2 {
            get {
                return ResourceManager.GetString("Blog_FOKM_Heading2", resourceCulture);
            }
        }

        public static string Blog_FOKM_Heading3 {
            get {
                return ResourceManager.GetString("Blog_FOKM_Heading3", resourceCulture);
            }
        }

        /// <summary>
        /// Like every getter here, Summary may return null under the standard ResourceManager when
        /// no culture in the fallback chain has the key. Callers that concatenate or measure the
        /// text should allow for that.
        /// </summary>
        public static string Blog_FOKM_Summary {
            get {
                return ResourceManager.GetString("Blog_FOKM_Summary", resourceCulture);
            }
        }

        public static string Blog_FOKM_Title {
            get {
                return ResourceManager.GetString("Blog_FOKM_Title", resourceCulture);
            }
        }

        /// <summary>
        /// FVPES opens with Conclusion_Heading, which sorts ahead of Conclusion_Text1 because 'H'
        /// precedes 'T'. Eighteen getters belong to this article.
        /// </summary>
        public static string Blog_FVPES_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_FVPES_Conclusion_Heading", resourceCulture);
            }
        }

        public static string Blog_FVPES_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_FVPES_Conclusion_Text1", resourceCulture);
            }
        }

        public static string Blog_FVPES_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_FVPES_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_FVPES_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_FVPES_Conclusion_Text3", resourceCulture);
            }
        }

        /// <summary>
        /// FVPES has three H1 texts, two H2 texts and two H3 texts, and each run is numbered from 1
        /// without gaps.
        /// </summary>
        public static string Blog_FVPES_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_FVPES_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_FVPES_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_FVPES_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_FVPES_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_FVPES_H1_Text3", resourceCulture);
            }
        }

        public static string Blog_FVPES_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_FVPES_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_FVPES_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_FVPES_H2_Text2", resourceCulture);
            }
        }

        public static string Blog_FVPES_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_FVPES_H3_Text1", resourceCulture);
            }
        }

        public static string Blog_FVPES_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_FVPES_H3_Text2", resourceCulture);
            }
        }

        public static string Blog_FVPES_Heading1 {
            get {
                return ResourceManager.GetString("Blog_FVPES_Heading1", resourceCulture);
            }
        }

        public static string Blog_FVPES_Heading2 {
            get {
                return ResourceManager.GetString("Blog_FVPES_Heading2", resourceCulture);
            }
        }

        public static string Blog_FVPES_Heading3 {
            get {
                return ResourceManager.GetString("Blog_FVPES_Heading3", resourceCulture);
            }
        }

        public static string Blog_FVPES_Heading4 {
            get {
                return ResourceManager.GetString("Blog_FVPES_Heading4", resourceCulture);
            }
        }

        public static string Blog_FVPES_Summary {
            get {
                return ResourceManager.GetString("Blog_FVPES_Summary", resourceCulture);
            }
        }

        /// <summary>
        /// FVPES has a single top-level text, yet its key still carries the index 1. Adding a
        /// second paragraph then only needs a Text2 key and a matching getter, with no existing key
        /// to rename.
        /// </summary>
        public static string Blog_FVPES_Text1 {
            get {
                return ResourceManager.GetString("Blog_FVPES_Text1", resourceCulture);
            }
        }

        public static string Blog_FVPES_Title {
            get {
                return ResourceManager.GetString("Blog_FVPES_Title", resourceCulture);
            }
        }

        /// <summary>
        /// FWC2CTWFLEPSD is the largest group here, with seventy-six getters, including a
        /// Conclusion_Heading, four conclusion texts and ten FAQ pairs. The digit inside the prefix
        /// is part of the key literal and must be kept when adding keys.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Conclusion_Heading", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Conclusion_Text1", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Conclusion_Text3", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Conclusion_Text4 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Conclusion_Text4", resourceCulture);
            }
        }

        /// <summary>
        /// The FAQ keys come in Answer and Question pairs that share an index, twenty getters for
        /// ten entries. Answer precedes Question only because 'A' orders before 'Q'. Each half is a
        /// separate lookup, so if a culture translates one half and not the other, the pair comes
        /// back in two languages through fallback.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_FAQ1_Answer {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ1_Answer", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ1_Question {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ1_Question", resourceCulture);
            }
        }

        /// <summary>
        /// FAQ10 sits between FAQ1 and FAQ2 by the same ordering that puts Text10 after Text1. A
        /// caller that shows entries 1 to 10 has to address them by number, not by position in the
        /// file.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_FAQ10_Answer {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ10_Answer", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ10_Question {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ10_Question", resourceCulture);
            }
        }

        /// <summary>
        /// From FAQ2 on, the indexes are single digits and run in order up to FAQ9, each pair again
        /// Answer then Question.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_FAQ2_Answer {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ2_Answer", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ2_Question {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ2_Question", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ3_Answer {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ3_Answer", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ3_Question {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ3_Question", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ4_Answer {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ4_Answer", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ4_Question {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ4_Question", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ5_Answer {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ5_Answer", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ5_Question {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ5_Question", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ6_Answer {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ6_Answer", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ6_Question {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ6_Question", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ7_Answer {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ7_Answer", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ7_Question {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ7_Question", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ8_Answer {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ8_Answer", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ8_Question {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ8_Question", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ9_Answer {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ9_Answer", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_FAQ9_Question {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_FAQ9_Question", resourceCulture);
            }
        }

        /// <summary>
        /// There are eight H1 texts, Text1 to Text8, all single-digit, so file order and numeric
        /// order agree for this run.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H1_Text3", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H1_Text4", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H1_Text5", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H1_Text6", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H1_Text7", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H1_Text8 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H1_Text8", resourceCulture);
            }
        }

        /// <summary>
        /// The H2 run holds seven texts. A gap in the numbers would go unnoticed by the code,
        /// because each getter knows only its own key.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H2_Text2", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H2_Text3", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H2_Text4", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H2_Text5", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H2_Text6", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H2_Text7", resourceCulture);
            }
        }

        /// <summary>
        /// H3_SH1 holds thirteen texts under one sub-heading, the longest TextN run here. Text10 to
        /// Text13 are declared right after Text1 and before Text2, because keys are ordered by
        /// their characters, not their numeric values.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text1", resourceCulture);
            }
        }

        /// <summary>
        /// Worked order: comparing 'Text10' with 'Text2', the first differing character is '1'
        /// against '2', so Text10 comes first. Text13 likewise precedes Text2.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text10 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text10", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text11 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text11", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text12 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text12", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text13 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text13", resourceCulture);
            }
        }

        /// <summary>
        /// Text2 resumes the single-digit sequence, which continues up to Text9 at the end of this
        /// run.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text2", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text3", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text4", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text5", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text6", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text7", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text8 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text8", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_SH1_Text9 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SH1_Text9", resourceCulture);
            }
        }

        /// <summary>
        /// This is the sub-heading for the SH1 texts. Its key says SubHeading1 where the texts say
        /// SH1, and it follows them because 'SH' orders before 'Su'.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_SubHeading1", resourceCulture);
            }
        }

        /// <summary>
        /// These four H3_TextN keys are distinct from the H3_SH1_TextN keys above even where the
        /// numbers match. H3_Text1 and H3_SH1_Text1 are two separate entries, and four H4 texts
        /// follow them.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_Text1", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_Text2", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_Text3", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H3_Text4", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H4_Text1", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H4_Text2", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H4_Text3", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_H4_Text4", resourceCulture);
            }
        }

        /// <summary>
        /// Five headings, Heading1 to Heading5, come next. After them are Summary, seven top-level
        /// texts and Title, the same closing shape as the FILUTPDADBAAAATH group.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_Heading1 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Heading1", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Heading2 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Heading2", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Heading3 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Heading3", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Heading4 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Heading4", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Heading5 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Heading5", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Summary {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Summary", resourceCulture);
            }
        }

        /// <summary>
        /// Each of these texts is an independent value. Reading Text3 neither requires nor implies
        /// that Text1 or Text2 were read or exist, since no getter checks another.
        /// </summary>
        public static string Blog_FWC2CTWFLEPSD_Text1 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Text1", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Text2 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Text2", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Text3 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Text3", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Text4 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Text4", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Text5 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Text5", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Text6 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Text6", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Text7 {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Text7", resourceCulture);
            }
        }

        public static string Blog_FWC2CTWFLEPSD_Title {
            get {
                return ResourceManager.GetString("Blog_FWC2CTWFLEPSD_Title", resourceCulture);
            }
        }

        /// <summary>
        /// GAES256BEWA has twelve getters and opens with a single Conclusion_Text1. The digits in
        /// its prefix are only part of the literal key, and no code here uses them as a value.
        /// </summary>
        public static string Blog_GAES256BEWA_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_Conclusion_Text1", resourceCulture);
            }
        }

        /// <summary>
        /// Under H1, this article has two sub-headings, SH1 and SH2, each with one text. They pair
        /// with H1_SubHeading1 and H1_SubHeading2 only through the number in the name.
        /// </summary>
        public static string Blog_GAES256BEWA_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_H1_SH1_Text1", resourceCulture);
            }
        }

        public static string Blog_GAES256BEWA_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_H1_SH2_Text1", resourceCulture);
            }
        }

        public static string Blog_GAES256BEWA_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_H1_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_GAES256BEWA_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_H1_SubHeading2", resourceCulture);
            }
        }

        /// <summary>
        /// H1 also has two texts of its own, H1_Text1 and H1_Text2, separate from the sub-heading
        /// texts above.
        /// </summary>
        public static string Blog_GAES256BEWA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_GAES256BEWA_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_H1_Text2", resourceCulture);
            }
        }

        /// <summary>
        /// There is a single Heading key for this article, followed by Summary, Text1, Text2 and
        /// Title.
        /// </summary>
        public static string Blog_GAES256BEWA_Heading1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_Heading1", resourceCulture);
            }
        }

        public static string Blog_GAES256BEWA_Summary {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_Summary", resourceCulture);
            }
        }

        public static string Blog_GAES256BEWA_Text1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_Text1", resourceCulture);
            }
        }

        public static string Blog_GAES256BEWA_Text2 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_Text2", resourceCulture);
            }
        }

        public static string Blog_GAES256BEWA_Title {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_Title", resourceCulture);
            }
        }

        /// <summary>
        /// The last group, HACEESCSDP, holds two conclusion texts, looked up exactly like all the
        /// others.
        /// </summary>
        public static string Blog_HACEESCSDP_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_Conclusion_Text1", resourceCulture);
            }
        }

        /// <summary>
        /// As with every property, the result depends only on the key literal and on
        /// resourceCulture at the time of the call.
        /// </summary>
        public static string Blog_HACEESCSDP_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_Conclusion_Text2", resourceCulture);
            }
        }
    }
}
