#pragma warning disable 1591

namespace CyveZo.Content
{
    public partial class Resource
    {
        /// <summary>
        /// Each property is an expression-bodied getter rather than a field, so the lookup runs on
        /// every access. Reading Blog_LDSFSB2SGLFEBP_H2_Text2 twice calls GetString twice, and the
        /// two reads can return different text if resourceCulture changed in between. The string
        /// literal is the only link to the stored entry. Renaming the property leaves the lookup
        /// unchanged, while editing only the literal makes the property read a different entry.
        /// </summary>
        public static string Blog_LDSFSB2SGLFEBP_H2_Text2 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_H2_Text2", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_H2_Text3 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_H2_Text3", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_H2_Text4 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_H2_Text4", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_H2_Text5 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_H2_Text5", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_H2_Text6 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_H2_Text6", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_H2_Text7 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_H2_Text7", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_H2_Text8 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_H2_Text8", resourceCulture);
        /// <summary>
        /// Properties are ordered by comparing key text character by character. H3 entries follow
        /// H2 entries because '2' sorts before '3' at the fourth character. The order is only for
        /// finding an entry by eye and has no effect on lookups.
        /// </summary>
        public static string Blog_LDSFSB2SGLFEBP_H3_Text1 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_H3_Text1", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_H3_Text2 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_H3_Text2", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_H4_Text1 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_H4_Text1", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_H4_Text2 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_H4_Text2", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_H4_Text3 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_H4_Text3", resourceCulture);
        /// <summary>
        /// Heading1 through Heading4 come after the H4 entries because, after the shared "H", '4'
        /// sorts before 'e'. The same rule puts every numbered H group ahead of the Heading entries
        /// in each group below.
        /// </summary>
        public static string Blog_LDSFSB2SGLFEBP_Heading1 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Heading1", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_Heading2 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Heading2", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_Heading3 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Heading3", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_Heading4 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Heading4", resourceCulture);
        /// <summary>
        /// Summary and the Text entries come after the Heading entries because 'S' and 'T' sort
        /// after 'H'. No getter depends on another, so entries can be added or moved within a group
        /// without changing any result.
        /// </summary>
        public static string Blog_LDSFSB2SGLFEBP_Summary => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Summary", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_Text1 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Text1", resourceCulture);
        /// <summary>
        /// Text10 sits between Text1 and Text2 because keys are compared as text, not as numbers.
        /// "Text1" is a prefix of "Text10", and "Text10" comes before "Text2" since '1' is less
        /// than '2'. Text9 is therefore the last numbered entry, and a new Text11 would go directly
        /// after Text10.
        /// </summary>
        public static string Blog_LDSFSB2SGLFEBP_Text10 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Text10", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_Text2 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Text2", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_Text3 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Text3", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_Text4 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Text4", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_Text5 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Text5", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_Text6 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Text6", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_Text7 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Text7", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_Text8 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Text8", resourceCulture);
        public static string Blog_LDSFSB2SGLFEBP_Text9 => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Text9", resourceCulture);
        /// <summary>
        /// Nothing here checks that a key exists in the stored resource data. A key with no entry
        /// is only noticed when its property is read, and the getter passes on whatever GetString
        /// returns, with no fallback text.
        /// </summary>
        public static string Blog_LDSFSB2SGLFEBP_Title => ResourceManager.GetString("Blog_LDSFSB2SGLFEBP_Title", resourceCulture);

        /// <summary>
        /// A new key prefix starts here. Groups share no state except the class's ResourceManager
        /// and resourceCulture, so adding or removing a group does not affect any other property.
        /// </summary>
        public static string Blog_LYCWAR_Summary => ResourceManager.GetString("Blog_LYCWAR_Summary", resourceCulture);
        public static string Blog_LYCWAR_Text1 => ResourceManager.GetString("Blog_LYCWAR_Text1", resourceCulture);
        /// <summary>
        /// Text10 through Text13 come before Text2 by the same text ordering. Comparing "Text13"
        /// with "Text2", the fifth character is '1' against '2', so Text13 sorts first.
        /// </summary>
        public static string Blog_LYCWAR_Text10 => ResourceManager.GetString("Blog_LYCWAR_Text10", resourceCulture);
        public static string Blog_LYCWAR_Text11 => ResourceManager.GetString("Blog_LYCWAR_Text11", resourceCulture);
        public static string Blog_LYCWAR_Text12 => ResourceManager.GetString("Blog_LYCWAR_Text12", resourceCulture);
        public static string Blog_LYCWAR_Text13 => ResourceManager.GetString("Blog_LYCWAR_Text13", resourceCulture);
        public static string Blog_LYCWAR_Text2 => ResourceManager.GetString("Blog_LYCWAR_Text2", resourceCulture);
        public static string Blog_LYCWAR_Text3 => ResourceManager.GetString("Blog_LYCWAR_Text3", resourceCulture);
        public static string Blog_LYCWAR_Text4 => ResourceManager.GetString("Blog_LYCWAR_Text4", resourceCulture);
        public static string Blog_LYCWAR_Text5 => ResourceManager.GetString("Blog_LYCWAR_Text5", resourceCulture);
        public static string Blog_LYCWAR_Text6 => ResourceManager.GetString("Blog_LYCWAR_Text6", resourceCulture);
        public static string Blog_LYCWAR_Text7 => ResourceManager.GetString("Blog_LYCWAR_Text7", resourceCulture);
        public static string Blog_LYCWAR_Text8 => ResourceManager.GetString("Blog_LYCWAR_Text8", resourceCulture);
        public static string Blog_LYCWAR_Text9 => ResourceManager.GetString("Blog_LYCWAR_Text9", resourceCulture);
        /// <summary>
        /// Title closes the group because, after the shared "T", 'i' sorts after the 'e' of every
        /// Text key.
        /// </summary>
        public static string Blog_LYCWAR_Title => ResourceManager.GetString("Blog_LYCWAR_Title", resourceCulture);

        /// <summary>
        /// Conclusion_Text1 opens this group because 'C' sorts before 'H', 'S' and 'T'. A property
        /// name in code and its key in the literal must stay in step by hand. A typo in a property
        /// name is caught at compile time, but a typo in the literal only shows up when the
        /// property is read.
        /// </summary>
        public static string Blog_MDPNST_Conclusion_Text1 => ResourceManager.GetString("Blog_MDPNST_Conclusion_Text1", resourceCulture);
        public static string Blog_MDPNST_H1_Text1 => ResourceManager.GetString("Blog_MDPNST_H1_Text1", resourceCulture);
        /// <summary>
        /// Keys containing SH sort before SubHeading keys. After the shared "H2_S", the next
        /// character is 'H' against 'u', and uppercase letters come before lowercase in a
        /// character-by-character comparison. So H2_SH1_Text1 through H2_SH4_Text1 are listed
        /// first.
        /// </summary>
        public static string Blog_MDPNST_H2_SH1_Text1 => ResourceManager.GetString("Blog_MDPNST_H2_SH1_Text1", resourceCulture);
        public static string Blog_MDPNST_H2_SH2_Text1 => ResourceManager.GetString("Blog_MDPNST_H2_SH2_Text1", resourceCulture);
        public static string Blog_MDPNST_H2_SH3_Text1 => ResourceManager.GetString("Blog_MDPNST_H2_SH3_Text1", resourceCulture);
        public static string Blog_MDPNST_H2_SH4_Text1 => ResourceManager.GetString("Blog_MDPNST_H2_SH4_Text1", resourceCulture);
        /// <summary>
        /// The four SubHeading keys share their numbers with the four SH keys above only in the key
        /// text. Each getter looks up its own entry independently, and nothing here ties a
        /// SubHeading entry to an SH entry.
        /// </summary>
        public static string Blog_MDPNST_H2_SubHeading1 => ResourceManager.GetString("Blog_MDPNST_H2_SubHeading1", resourceCulture);
        public static string Blog_MDPNST_H2_SubHeading2 => ResourceManager.GetString("Blog_MDPNST_H2_SubHeading2", resourceCulture);
        public static string Blog_MDPNST_H2_SubHeading3 => ResourceManager.GetString("Blog_MDPNST_H2_SubHeading3", resourceCulture);
        public static string Blog_MDPNST_H2_SubHeading4 => ResourceManager.GetString("Blog_MDPNST_H2_SubHeading4", resourceCulture);
        public static string Blog_MDPNST_Heading1 => ResourceManager.GetString("Blog_MDPNST_Heading1", resourceCulture);
        public static string Blog_MDPNST_Heading2 => ResourceManager.GetString("Blog_MDPNST_Heading2", resourceCulture);
        public static string Blog_MDPNST_Summary => ResourceManager.GetString("Blog_MDPNST_Summary", resourceCulture);
        public static string Blog_MDPNST_Text1 => ResourceManager.GetString("Blog_MDPNST_Text1", resourceCulture);
        public static string Blog_MDPNST_Text2 => ResourceManager.GetString("Blog_MDPNST_Text2", resourceCulture);
        public static string Blog_MDPNST_Title => ResourceManager.GetString("Blog_MDPNST_Title", resourceCulture);

        /// <summary>
        /// This group has H1 and H2 sections. Every H1 key sorts before every H2 key, and within H1
        /// the SH keys again precede the SubHeading keys by the uppercase-before-lowercase rule.
        /// </summary>
        public static string Blog_MDSCBF_Conclusion_Text1 => ResourceManager.GetString("Blog_MDSCBF_Conclusion_Text1", resourceCulture);
        public static string Blog_MDSCBF_H1_SH1_Text1 => ResourceManager.GetString("Blog_MDSCBF_H1_SH1_Text1", resourceCulture);
        public static string Blog_MDSCBF_H1_SH2_Text1 => ResourceManager.GetString("Blog_MDSCBF_H1_SH2_Text1", resourceCulture);
        public static string Blog_MDSCBF_H1_SH3_Text1 => ResourceManager.GetString("Blog_MDSCBF_H1_SH3_Text1", resourceCulture);
        public static string Blog_MDSCBF_H1_SH4_Text1 => ResourceManager.GetString("Blog_MDSCBF_H1_SH4_Text1", resourceCulture);
        public static string Blog_MDSCBF_H1_SubHeading1 => ResourceManager.GetString("Blog_MDSCBF_H1_SubHeading1", resourceCulture);
        public static string Blog_MDSCBF_H1_SubHeading2 => ResourceManager.GetString("Blog_MDSCBF_H1_SubHeading2", resourceCulture);
        public static string Blog_MDSCBF_H1_SubHeading3 => ResourceManager.GetString("Blog_MDSCBF_H1_SubHeading3", resourceCulture);
        public static string Blog_MDSCBF_H1_SubHeading4 => ResourceManager.GetString("Blog_MDSCBF_H1_SubHeading4", resourceCulture);
        /// <summary>
        /// H2 has six SH keys while H1 has four. Each getter stands alone, so the counts need not
        /// match. Code that asks for an SH number with no property here fails to compile rather
        /// than failing at run time.
        /// </summary>
        public static string Blog_MDSCBF_H2_SH1_Text1 => ResourceManager.GetString("Blog_MDSCBF_H2_SH1_Text1", resourceCulture);
        public static string Blog_MDSCBF_H2_SH2_Text1 => ResourceManager.GetString("Blog_MDSCBF_H2_SH2_Text1", resourceCulture);
        public static string Blog_MDSCBF_H2_SH3_Text1 => ResourceManager.GetString("Blog_MDSCBF_H2_SH3_Text1", resourceCulture);
        public static string Blog_MDSCBF_H2_SH4_Text1 => ResourceManager.GetString("Blog_MDSCBF_H2_SH4_Text1", resourceCulture);
        public static string Blog_MDSCBF_H2_SH5_Text1 => ResourceManager.GetString("Blog_MDSCBF_H2_SH5_Text1", resourceCulture);
        public static string Blog_MDSCBF_H2_SH6_Text1 => ResourceManager.GetString("Blog_MDSCBF_H2_SH6_Text1", resourceCulture);
        /// <summary>
        /// H2_Text1 to H2_Text3 follow the H2 SH keys because, after the shared "H2_", 'S' sorts
        /// before 'T'.
        /// </summary>
        public static string Blog_MDSCBF_H2_Text1 => ResourceManager.GetString("Blog_MDSCBF_H2_Text1", resourceCulture);
        public static string Blog_MDSCBF_H2_Text2 => ResourceManager.GetString("Blog_MDSCBF_H2_Text2", resourceCulture);
        public static string Blog_MDSCBF_H2_Text3 => ResourceManager.GetString("Blog_MDSCBF_H2_Text3", resourceCulture);
        public static string Blog_MDSCBF_Heading1 => ResourceManager.GetString("Blog_MDSCBF_Heading1", resourceCulture);
        public static string Blog_MDSCBF_Heading2 => ResourceManager.GetString("Blog_MDSCBF_Heading2", resourceCulture);
        public static string Blog_MDSCBF_Summary => ResourceManager.GetString("Blog_MDSCBF_Summary", resourceCulture);
        public static string Blog_MDSCBF_Text1 => ResourceManager.GetString("Blog_MDSCBF_Text1", resourceCulture);
        public static string Blog_MDSCBF_Text2 => ResourceManager.GetString("Blog_MDSCBF_Text2", resourceCulture);
        public static string Blog_MDSCBF_Title => ResourceManager.GetString("Blog_MDSCBF_Title", resourceCulture);

        /// <summary>
        /// Conclusion_Heading comes before Conclusion_Text1 through Conclusion_Text3 because, after
        /// the shared "Conclusion_", 'H' sorts before 'T'.
        /// </summary>
        public static string Blog_MEPGFCCIC_Conclusion_Heading => ResourceManager.GetString("Blog_MEPGFCCIC_Conclusion_Heading", resourceCulture);
        public static string Blog_MEPGFCCIC_Conclusion_Text1 => ResourceManager.GetString("Blog_MEPGFCCIC_Conclusion_Text1", resourceCulture);
        public static string Blog_MEPGFCCIC_Conclusion_Text2 => ResourceManager.GetString("Blog_MEPGFCCIC_Conclusion_Text2", resourceCulture);
        public static string Blog_MEPGFCCIC_Conclusion_Text3 => ResourceManager.GetString("Blog_MEPGFCCIC_Conclusion_Text3", resourceCulture);
        public static string Blog_MEPGFCCIC_H1_Text1 => ResourceManager.GetString("Blog_MEPGFCCIC_H1_Text1", resourceCulture);
        public static string Blog_MEPGFCCIC_H1_Text2 => ResourceManager.GetString("Blog_MEPGFCCIC_H1_Text2", resourceCulture);
        public static string Blog_MEPGFCCIC_H1_Text3 => ResourceManager.GetString("Blog_MEPGFCCIC_H1_Text3", resourceCulture);
        public static string Blog_MEPGFCCIC_H2_Text1 => ResourceManager.GetString("Blog_MEPGFCCIC_H2_Text1", resourceCulture);
        public static string Blog_MEPGFCCIC_H2_Text2 => ResourceManager.GetString("Blog_MEPGFCCIC_H2_Text2", resourceCulture);
        public static string Blog_MEPGFCCIC_H3_Text1 => ResourceManager.GetString("Blog_MEPGFCCIC_H3_Text1", resourceCulture);
        public static string Blog_MEPGFCCIC_H3_Text2 => ResourceManager.GetString("Blog_MEPGFCCIC_H3_Text2", resourceCulture);
        public static string Blog_MEPGFCCIC_H4_Text1 => ResourceManager.GetString("Blog_MEPGFCCIC_H4_Text1", resourceCulture);
        public static string Blog_MEPGFCCIC_H4_Text2 => ResourceManager.GetString("Blog_MEPGFCCIC_H4_Text2", resourceCulture);
        /// <summary>
        /// The Heading keys again follow the last numbered H key, H4_Text2, by the rule that '4'
        /// sorts before 'e'.
        /// </summary>
        public static string Blog_MEPGFCCIC_Heading1 => ResourceManager.GetString("Blog_MEPGFCCIC_Heading1", resourceCulture);
        public static string Blog_MEPGFCCIC_Heading2 => ResourceManager.GetString("Blog_MEPGFCCIC_Heading2", resourceCulture);
        public static string Blog_MEPGFCCIC_Heading3 => ResourceManager.GetString("Blog_MEPGFCCIC_Heading3", resourceCulture);
        public static string Blog_MEPGFCCIC_Heading4 => ResourceManager.GetString("Blog_MEPGFCCIC_Heading4", resourceCulture);
        public static string Blog_MEPGFCCIC_Summary => ResourceManager.GetString("Blog_MEPGFCCIC_Summary", resourceCulture);
        public static string Blog_MEPGFCCIC_Text1 => ResourceManager.GetString("Blog_MEPGFCCIC_Text1", resourceCulture);
        public static string Blog_MEPGFCCIC_Text2 => ResourceManager.GetString("Blog_MEPGFCCIC_Text2", resourceCulture);
        public static string Blog_MEPGFCCIC_Title => ResourceManager.GetString("Blog_MEPGFCCIC_Title", resourceCulture);

        /// <summary>
        /// Within H1 the order is SH1_Text1, then SubHeading1, then Text1. "SH" sorts before "Su"
        /// because 'H' precedes 'u', and "Su" sorts before "Te" because 'S' precedes 'T'.
        /// </summary>
        public static string Blog_MEWRECY_H1_SH1_Text1 => ResourceManager.GetString("Blog_MEWRECY_H1_SH1_Text1", resourceCulture);
        public static string Blog_MEWRECY_H1_SubHeading1 => ResourceManager.GetString("Blog_MEWRECY_H1_SubHeading1", resourceCulture);
        public static string Blog_MEWRECY_H1_Text1 => ResourceManager.GetString("Blog_MEWRECY_H1_Text1", resourceCulture);
        public static string Blog_MEWRECY_H1_Text2 => ResourceManager.GetString("Blog_MEWRECY_H1_Text2", resourceCulture);
        public static string Blog_MEWRECY_H2_SH1_Text1 => ResourceManager.GetString("Blog_MEWRECY_H2_SH1_Text1", resourceCulture);
        public static string Blog_MEWRECY_H2_SH2_Text1 => ResourceManager.GetString("Blog_MEWRECY_H2_SH2_Text1", resourceCulture);
        public static string Blog_MEWRECY_H2_SH3_Text1 => ResourceManager.GetString("Blog_MEWRECY_H2_SH3_Text1", resourceCulture);
        public static string Blog_MEWRECY_H2_SH4_Text1 => ResourceManager.GetString("Blog_MEWRECY_H2_SH4_Text1", resourceCulture);
        /// <summary>
        /// H2_SH4 has three Text entries while SH1 to SH3 have one each. The Text numbering
        /// restarts at 1 inside each SH segment, so H2_SH4_Text2 and H2_SH1_Text1 are separate
        /// keys.
        /// </summary>
        public static string Blog_MEWRECY_H2_SH4_Text2 => ResourceManager.GetString("Blog_MEWRECY_H2_SH4_Text2", resourceCulture);
        public static string Blog_MEWRECY_H2_SH4_Text3 => ResourceManager.GetString("Blog_MEWRECY_H2_SH4_Text3", resourceCulture);
        public static string Blog_MEWRECY_H2_SubHeading1 => ResourceManager.GetString("Blog_MEWRECY_H2_SubHeading1", resourceCulture);
        public static string Blog_MEWRECY_H2_SubHeading2 => ResourceManager.GetString("Blog_MEWRECY_H2_SubHeading2", resourceCulture);
        public static string Blog_MEWRECY_H2_SubHeading3 => ResourceManager.GetString("Blog_MEWRECY_H2_SubHeading3", resourceCulture);
        public static string Blog_MEWRECY_H2_SubHeading4 => ResourceManager.GetString("Blog_MEWRECY_H2_SubHeading4", resourceCulture);
        public static string Blog_MEWRECY_H2_Text1 => ResourceManager.GetString("Blog_MEWRECY_H2_Text1", resourceCulture);
        public static string Blog_MEWRECY_Heading1 => ResourceManager.GetString("Blog_MEWRECY_Heading1", resourceCulture);
        public static string Blog_MEWRECY_Heading2 => ResourceManager.GetString("Blog_MEWRECY_Heading2", resourceCulture);
        public static string Blog_MEWRECY_Summary => ResourceManager.GetString("Blog_MEWRECY_Summary", resourceCulture);
        public static string Blog_MEWRECY_Text1 => ResourceManager.GetString("Blog_MEWRECY_Text1", resourceCulture);
        public static string Blog_MEWRECY_Title => ResourceManager.GetString("Blog_MEWRECY_Title", resourceCulture);

        /// <summary>
        /// These keys use a lowercase "text1", and the literal repeats the property name letter for
        /// letter. If the stored entry differs only in case, whether it is found depends on how the
        /// ResourceManager compares names. Changing the case in the property name alone would
        /// therefore also change which key is requested only if the literal is edited to match.
        /// </summary>
        public static string Blog_MK_H1_SH1_text1 => ResourceManager.GetString("Blog_MK_H1_SH1_text1", resourceCulture);
        public static string Blog_MK_H1_SH2_text1 => ResourceManager.GetString("Blog_MK_H1_SH2_text1", resourceCulture);
        public static string Blog_MK_H1_SH3_text1 => ResourceManager.GetString("Blog_MK_H1_SH3_text1", resourceCulture);
        public static string Blog_MK_H1_SubHeading1 => ResourceManager.GetString("Blog_MK_H1_SubHeading1", resourceCulture);
        public static string Blog_MK_H1_SubHeading2 => ResourceManager.GetString("Blog_MK_H1_SubHeading2", resourceCulture);
        public static string Blog_MK_H1_SubHeading3 => ResourceManager.GetString("Blog_MK_H1_SubHeading3", resourceCulture);
        public static string Blog_MK_H1_Text1 => ResourceManager.GetString("Blog_MK_H1_Text1", resourceCulture);
        public static string Blog_MK_Heading1 => ResourceManager.GetString("Blog_MK_Heading1", resourceCulture);
        /// <summary>
        /// Summary, Text1 to Text3 and Title come after Heading1 for the same letter ordering used
        /// in the other groups.
        /// </summary>
        public static string Blog_MK_Summary => ResourceManager.GetString("Blog_MK_Summary", resourceCulture);
        public static string Blog_MK_Text1 => ResourceManager.GetString("Blog_MK_Text1", resourceCulture);
        public static string Blog_MK_Text2 => ResourceManager.GetString("Blog_MK_Text2", resourceCulture);
        public static string Blog_MK_Text3 => ResourceManager.GetString("Blog_MK_Text3", resourceCulture);
        public static string Blog_MK_Title => ResourceManager.GetString("Blog_MK_Title", resourceCulture);

        /// <summary>
        /// This group follows the same pattern on a smaller scale: one conclusion entry, two text
        /// entries under each of H1 and H2, two headings, then summary, text and title.
        /// </summary>
        public static string Blog_PECA_Conclusion_Text1 => ResourceManager.GetString("Blog_PECA_Conclusion_Text1", resourceCulture);
        public static string Blog_PECA_H1_Text1 => ResourceManager.GetString("Blog_PECA_H1_Text1", resourceCulture);
        public static string Blog_PECA_H1_Text2 => ResourceManager.GetString("Blog_PECA_H1_Text2", resourceCulture);
        public static string Blog_PECA_H2_Text1 => ResourceManager.GetString("Blog_PECA_H2_Text1", resourceCulture);
        public static string Blog_PECA_H2_Text2 => ResourceManager.GetString("Blog_PECA_H2_Text2", resourceCulture);
        public static string Blog_PECA_Heading1 => ResourceManager.GetString("Blog_PECA_Heading1", resourceCulture);
        public static string Blog_PECA_Heading2 => ResourceManager.GetString("Blog_PECA_Heading2", resourceCulture);
        public static string Blog_PECA_Summary => ResourceManager.GetString("Blog_PECA_Summary", resourceCulture);
        public static string Blog_PECA_Text1 => ResourceManager.GetString("Blog_PECA_Text1", resourceCulture);
        public static string Blog_PECA_Text2 => ResourceManager.GetString("Blog_PECA_Text2", resourceCulture);
        public static string Blog_PECA_Title => ResourceManager.GetString("Blog_PECA_Title", resourceCulture);

        /// <summary>
        /// PRAA has five H1 texts and four each under H2 and H3. Since each entry is read
        /// independently, a caller that shows them in sequence must list the properties itself.
        /// Nothing here enumerates a group.
        /// </summary>
        public static string Blog_PRAA_H1_Text1 => ResourceManager.GetString("Blog_PRAA_H1_Text1", resourceCulture);
        public static string Blog_PRAA_H1_Text2 => ResourceManager.GetString("Blog_PRAA_H1_Text2", resourceCulture);
        public static string Blog_PRAA_H1_Text3 => ResourceManager.GetString("Blog_PRAA_H1_Text3", resourceCulture);
        public static string Blog_PRAA_H1_Text4 => ResourceManager.GetString("Blog_PRAA_H1_Text4", resourceCulture);
        public static string Blog_PRAA_H1_Text5 => ResourceManager.GetString("Blog_PRAA_H1_Text5", resourceCulture);
        public static string Blog_PRAA_H2_Text1 => ResourceManager.GetString("Blog_PRAA_H2_Text1", resourceCulture);
        public static string Blog_PRAA_H2_Text2 => ResourceManager.GetString("Blog_PRAA_H2_Text2", resourceCulture);
        public static string Blog_PRAA_H2_Text3 => ResourceManager.GetString("Blog_PRAA_H2_Text3", resourceCulture);
        public static string Blog_PRAA_H2_Text4 => ResourceManager.GetString("Blog_PRAA_H2_Text4", resourceCulture);
        public static string Blog_PRAA_H3_Text1 => ResourceManager.GetString("Blog_PRAA_H3_Text1", resourceCulture);
        public static string Blog_PRAA_H3_Text2 => ResourceManager.GetString("Blog_PRAA_H3_Text2", resourceCulture);
        public static string Blog_PRAA_H3_Text3 => ResourceManager.GetString("Blog_PRAA_H3_Text3", resourceCulture);
        public static string Blog_PRAA_H3_Text4 => ResourceManager.GetString("Blog_PRAA_H3_Text4", resourceCulture);
        /// <summary>
        /// Heading1 to Heading3 follow the last H3 key for the same digit-before-letter reason as
        /// in the other groups.
        /// </summary>
        public static string Blog_PRAA_Heading1 => ResourceManager.GetString("Blog_PRAA_Heading1", resourceCulture);
        public static string Blog_PRAA_Heading2 => ResourceManager.GetString("Blog_PRAA_Heading2", resourceCulture);
        public static string Blog_PRAA_Heading3 => ResourceManager.GetString("Blog_PRAA_Heading3", resourceCulture);
        public static string Blog_PRAA_Summary => ResourceManager.GetString("Blog_PRAA_Summary", resourceCulture);
        public static string Blog_PRAA_Title => ResourceManager.GetString("Blog_PRAA_Title", resourceCulture);

        /// <summary>
        /// This prefix has a single entry. Like every other getter, it works without any other
        /// Pricing key being present.
        /// </summary>
        public static string Blog_Pricing_Conclusion_Text1 => ResourceManager.GetString("Blog_Pricing_Conclusion_Text1", resourceCulture);

        /// <summary>
        /// PYDFCG keys mix H1 and H2 entries with an SH1 segment holding two texts. The H2_SH1 keys
        /// come before H2_SubHeading1, which comes before H2_Text1, by the same
        /// uppercase-before-lowercase and 'S'-before-'T' rules.
        /// </summary>
        public static string Blog_PYDFCG_Conclusion_Text1 => ResourceManager.GetString("Blog_PYDFCG_Conclusion_Text1", resourceCulture);
        public static string Blog_PYDFCG_H1_Text1 => ResourceManager.GetString("Blog_PYDFCG_H1_Text1", resourceCulture);
        public static string Blog_PYDFCG_H2_SH1_Text1 => ResourceManager.GetString("Blog_PYDFCG_H2_SH1_Text1", resourceCulture);
        public static string Blog_PYDFCG_H2_SH1_Text2 => ResourceManager.GetString("Blog_PYDFCG_H2_SH1_Text2", resourceCulture);
        public static string Blog_PYDFCG_H2_SubHeading1 => ResourceManager.GetString("Blog_PYDFCG_H2_SubHeading1", resourceCulture);
        public static string Blog_PYDFCG_H2_Text1 => ResourceManager.GetString("Blog_PYDFCG_H2_Text1", resourceCulture);
        public static string Blog_PYDFCG_Heading1 => ResourceManager.GetString("Blog_PYDFCG_Heading1", resourceCulture);
        public static string Blog_PYDFCG_Heading2 => ResourceManager.GetString("Blog_PYDFCG_Heading2", resourceCulture);
        public static string Blog_PYDFCG_Summary => ResourceManager.GetString("Blog_PYDFCG_Summary", resourceCulture);
        public static string Blog_PYDFCG_Text1 => ResourceManager.GetString("Blog_PYDFCG_Text1", resourceCulture);
    }
}
#pragma warning restore 1591
