/*
 * Exposes localized text entries as static read-only string properties, one per resource key, on
 * the partial Resource class. Each getter passes its own name, written as a string literal, to
 * ResourceManager.GetString together with resourceCulture. Nothing is cached in these members, so
 * each read does a fresh lookup with whatever resourceCulture holds at that moment. The properties
 * fall into groups by the segment after Blog_, and they are listed in ordinal string order rather
 * than by the numbers in their names.
 */
namespace CyveZo.Content {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource {
        
        /// <summary>
        /// The key literal in each getter matches the property name character for character, and
        /// that match is the only link between a caller and its entry in the resource data. If a
        /// property is renamed without changing its literal, callers see the new name but still get
        /// the old entry. If the literal is edited alone, the getter asks for a key that may have
        /// no entry.
        /// </summary>
        public static string Blog_CWDSPYFDGI_H2_Text26 {
            get {
                // The lookup runs again on every access, because neither this class member nor its
                // caller keeps the result. Code that reads the same property many times, for
                // example inside a loop, can store the returned string once if repeated lookups
                // matter.
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text26", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H2_Text27 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text27", resourceCulture);
            }
        }
        
        /// <summary>
        /// These properties follow the same numbered pattern as the ones above. Only the key
        /// literal and the property name change from one member to the next.
        /// </summary>
        public static string Blog_CWDSPYFDGI_H2_Text28 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text28", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H2_Text29 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text29", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text3 comes after Text29 because names are compared character by character: "Text2" is a
        /// prefix of "Text29", and '3' sorts after '2'. A new numbered entry therefore belongs
        /// where ordinal comparison puts it, not where its number suggests.
        /// </summary>
        public static string Blog_CWDSPYFDGI_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The list carries on from Text30 to Text35. These are two-digit numbers that start with
        /// 3, so they sort after the single-digit Text3 and before Text4.
        /// </summary>
        public static string Blog_CWDSPYFDGI_H2_Text30 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text30", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H2_Text31 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text31", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H2_Text32 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text32", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H2_Text33 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text33", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H2_Text34 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text34", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H2_Text35 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text35", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text4 to Text9 come last among the H2 entries of this group. A single digit from 4 to 9
        /// sorts after every two-digit name that starts with 2 or 3.
        /// </summary>
        public static string Blog_CWDSPYFDGI_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text9 is the last member with the Blog_CWDSPYFDGI_H2_ prefix. The next prefix, H3_,
        /// sorts after all of them because '3' follows '2'.
        /// </summary>
        public static string Blog_CWDSPYFDGI_H2_Text9 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H2_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The H3 sub-list of this group runs from Text1 to Text5 with no two-digit numbers, so
        /// here the listed order matches the numeric order.
        /// </summary>
        public static string Blog_CWDSPYFDGI_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_H3_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Heading1 and Heading2 come after every H-digit name in the group. When "H3_" is compared
        /// with "Heading", the digit '3' has a lower code than the lowercase 'e'.
        /// </summary>
        public static string Blog_CWDSPYFDGI_Heading1 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_Heading2 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Summary sorts after the Heading entries and before the Text entries because 'S' comes
        /// before 'T'.
        /// </summary>
        public static string Blog_CWDSPYFDGI_Summary {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ungrouped Text entries for this prefix start here and use the same getter pattern as
        /// the numbered H entries above.
        /// </summary>
        public static string Blog_CWDSPYFDGI_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text10 sits between Text1 and Text2. Ordinal comparison sees the shared "Text1" prefix
        /// and puts the longer name right after it.
        /// </summary>
        public static string Blog_CWDSPYFDGI_Text10 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Text10", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text2 to Text9 follow Text10 in plain single-digit order.
        /// </summary>
        public static string Blog_CWDSPYFDGI_Text2 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_Text3 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_Text4 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Text4", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_Text5 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Text5", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_Text6 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Text6", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_Text7 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Text7", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_Text8 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Text8", resourceCulture);
            }
        }
        
        public static string Blog_CWDSPYFDGI_Text9 {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title is the last Blog_CWDSPYFDGI member here. 'T' followed by 'i' sorts after 'T'
        /// followed by 'e', so it comes after every Text entry.
        /// </summary>
        public static string Blog_CWDSPYFDGI_Title {
            get {
                return ResourceManager.GetString("Blog_CWDSPYFDGI_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_CWELTI group starts with its Conclusion entries. The uppercase 'C' sorts before
        /// 'H', so these come ahead of the numbered H entries even if they read as the closing part
        /// of the content.
        /// </summary>
        public static string Blog_CWELTI_Conclusion_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Conclusion_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Conclusion_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Conclusion_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Conclusion_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Conclusion_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Conclusion_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Conclusion_H1_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Conclusion_Heading1 comes after the Conclusion_H1_ entries. When "H1_" is compared with
        /// "Heading", the digit has a lower code than the lowercase letter.
        /// </summary>
        public static string Blog_CWELTI_Conclusion_Heading1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Conclusion_Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbered H entries of this group run from H1 to H7. Each has one or more Text
        /// members, and within each prefix they are ordered by the digit after "Text".
        /// </summary>
        public static string Blog_CWELTI_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// H2 has only a Text2 member here, with no Text1. The getter still follows the same key
        /// rule, so its literal must stay "Blog_CWELTI_H2_Text2" to match its entry.
        /// </summary>
        public static string Blog_CWELTI_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H3_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        /// H4 contains a single entry. H5 and H6 below contain three and four entries, all in plain
        /// single-digit order.
        /// </summary>
        public static string Blog_CWELTI_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H5_Text3 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H5_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H6_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H6_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H6_Text2 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H6_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H6_Text3 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H6_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H6_Text4 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H6_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        /// H7_Text1 is the last numbered H entry of Blog_CWELTI. The Heading entries that follow
        /// start with "He", which sorts after "H7".
        /// </summary>
        public static string Blog_CWELTI_H7_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H7_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Heading1 to Heading7 appear in single-digit order, which here matches both the ordinal
        /// order and the numeric order.
        /// </summary>
        public static string Blog_CWELTI_Heading1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading2 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading3 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading4 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading5 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading6 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading6", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading7 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Summary and Title close the Blog_CWELTI group, in the same order as in the group above
        /// because 'S' sorts before 'T'.
        /// </summary>
        public static string Blog_CWELTI_Summary {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Summary", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Title {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_DADSGCEBPFC group starts with Conclusion_Heading. It comes before
        /// Conclusion_Text1 because 'H' sorts before 'T' at the first differing character.
        /// </summary>
        public static string Blog_DADSGCEBPFC_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Conclusion_Heading", resourceCulture);
            }
        }
        
        /// <summary>
        /// Conclusion_Text1 to Conclusion_Text9 are all single digits, so their listed order
        /// matches their numbers.
        /// </summary>
        public static string Blog_DADSGCEBPFC_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Conclusion_Text4 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Conclusion_Text4", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Conclusion_Text5 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Conclusion_Text5", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Conclusion_Text6 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Conclusion_Text6", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Conclusion_Text7 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Conclusion_Text7", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Conclusion_Text8 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Conclusion_Text8", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Conclusion_Text9 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Conclusion_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        /// H1_SH1 entries come before H1_SubHeading1. In "SH" against "Su", the uppercase 'H' has a
        /// lower code than the lowercase 'u'.
        /// </summary>
        public static string Blog_DADSGCEBPFC_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H1_SH1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// H1_SH1_Text10 sits directly after Text1, for the same prefix reason as
        /// Blog_CWDSPYFDGI_Text10 above. Text2 to Text9 follow it.
        /// </summary>
        public static string Blog_DADSGCEBPFC_H1_SH1_Text10 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H1_SH1_Text10", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H1_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H1_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H1_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H1_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H1_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H1_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H1_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H1_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H1_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H1_SH1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H1_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H1_SH1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H1_SH1_Text8 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H1_SH1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H1_SH1_Text9 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H1_SH1_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        /// SubHeading1 comes after all of the H1_SH1_Text members and before H1_Text1, because 'S'
        /// sorts before 'T'.
        /// </summary>
        public static string Blog_DADSGCEBPFC_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The H2_SH1 sub-list goes up to Text12. Text10, Text11 and Text12 all share the "Text1"
        /// prefix, so they sit between Text1 and Text2.
        /// </summary>
        public static string Blog_DADSGCEBPFC_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H2_SH1_Text10 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SH1_Text10", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H2_SH1_Text11 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SH1_Text11", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H2_SH1_Text12 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SH1_Text12", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text2 to Text9 of H2_SH1 continue in single-digit order after the two-digit block.
        /// </summary>
        public static string Blog_DADSGCEBPFC_H2_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H2_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H2_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H2_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H2_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SH1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H2_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SH1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H2_SH1_Text8 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SH1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H2_SH1_Text9 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SH1_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        /// H2_SubHeading1 and H2_Text1 close the H2 prefix. The ordering rule is the same as for H1
        /// above: SH before Sub, and Sub before Text.
        /// </summary>
        public static string Blog_DADSGCEBPFC_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The H3 sub-list of Blog_DADSGCEBPFC has Text1 to Text5 and no sub-headings, so it is a
        /// flat run of getters.
        /// </summary>
        public static string Blog_DADSGCEBPFC_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_H3_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Heading1 to Heading3 come after the numbered H entries, then Summary, then the ungrouped
        /// Text entries and Title, following the same order as the groups above.
        /// </summary>
        public static string Blog_DADSGCEBPFC_Heading1 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Heading2 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Heading3 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Summary {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text1 to Text5 hold the ungrouped entries of this prefix. They use the unchanged getter
        /// pattern, and the key literal equals the property name.
        /// </summary>
        public static string Blog_DADSGCEBPFC_Text1 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Text2 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Text3 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Text3", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Text4 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Text4", resourceCulture);
            }
        }
        
        public static string Blog_DADSGCEBPFC_Text5 {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title is the last Blog_DADSGCEBPFC member, sorting after the Text entries because 'i'
        /// follows 'e'.
        /// </summary>
        public static string Blog_DADSGCEBPFC_Title {
            get {
                return ResourceManager.GetString("Blog_DADSGCEBPFC_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_DEVFE group has one Conclusion entry. It comes first for the same reason as in
        /// the other groups: 'C' sorts before 'H'.
        /// </summary>
        public static string Blog_DEVFE_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H1_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Under H2, each SHn prefix has a single Text1 entry. All SH entries come before the four
        /// SubHeading entries, following the rule that "SH" sorts before "Su".
        /// </summary>
        public static string Blog_DEVFE_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SH4_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// SubHeading1 to SubHeading4 are listed together after the SH text entries, not next to
        /// the matching SHn entries.
        /// </summary>
        public static string Blog_DEVFE_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SubHeading4", resourceCulture);
            }
        }
        
        /// <summary>
        /// H3_Text1 to H3_Text5 form a flat run with single-digit numbers, in the same shape as the
        /// H3 runs of the earlier groups.
        /// </summary>
        public static string Blog_DEVFE_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H3_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Heading1 to Heading3, then Summary and Title, finish Blog_DEVFE in the order used by
        /// every group in this class.
        /// </summary>
        public static string Blog_DEVFE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_Heading3 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_Summary {
            get {
                return ResourceManager.GetString("Blog_DEVFE_Summary", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_Title {
            get {
                return ResourceManager.GetString("Blog_DEVFE_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Blog_DLHRYSDTT group starts with Conclusion_Heading, followed by three
        /// Conclusion_Text entries. As in Blog_DADSGCEBPFC, the 'H' versus 'T' comparison puts the
        /// heading first.
        /// </summary>
        public static string Blog_DLHRYSDTT_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Conclusion_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        /// H1_SH1 to H1_SH4 hold one or two Text entries each. SH3 has Text1 and Text2, so the
        /// count is not the same for every sub-heading.
        /// </summary>
        public static string Blog_DLHRYSDTT_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SH3_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SH3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SH4_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// H1_SubHeading1 to H1_SubHeading4 come after all of the H1_SH text entries. The ordering
        /// is the same as in Blog_DEVFE, not grouped beside each SHn.
        /// </summary>
        public static string Blog_DLHRYSDTT_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SubHeading4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Under H2, the number of Text entries varies: SH1 has one, SH2 has four, and SH3, SH4 and
        /// SH5 have two each.
        /// </summary>
        public static string Blog_DLHRYSDTT_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH2_Text3 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH2_Text4 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH3_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH4_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH4_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        /// SH5 is the highest sub-heading number among the H2_SH text entries of Blog_DLHRYSDTT.
        /// The SubHeading properties that follow go only as far as SubHeading4.
        /// </summary>
        public static string Blog_DLHRYSDTT_H2_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH5_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH5_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        /// H2_SubHeading1 to H2_SubHeading4 close the class body here. They use the same getter and
        /// key rule as all the members above.
        /// </summary>
        public static string Blog_DLHRYSDTT_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SubHeading3", resourceCulture);
            }
        }
        
        /// <summary>
        /// SubHeading4 is the final member in this class body. A new entry with a later ordinal
        /// name, such as another SubHeading or a Blog_DLHRYSDTT_H2_Text entry, would go after it to
        /// keep the ordering.
        /// </summary>
        public static string Blog_DLHRYSDTT_H2_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SubHeading4", resourceCulture);
            }
        }
    }
}
