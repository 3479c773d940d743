namespace CyveZo.Content {
    public partial class Resource {

        /// <summary>
        ///   Looks up a localized string similar to Fourth Heading 4..
        /// </summary>
        public static string Blog_6BCLWYSISS_H1_SH2_Text4 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH2_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth Heading....
        /// </summary>
        public static string Blog_6BCLWYSISS_H1_SH2_Text5 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH2_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth Heading ...
        /// </summary>
        public static string Blog_6BCLWYSISS_H1_SH2_Text6 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH2_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth Heading fff..
        /// </summary>
        public static string Blog_6BCLWYSISS_H1_SH2_Text7 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH2_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth Heading dsd....
        /// </summary>
        public static string Blog_6BCLWYSISS_H1_SH2_Text8 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH2_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth heading 1..
        /// </summary>
        public static string Blog_6BCLWYSISS_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SubHeading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth Sub Heading 2 ....
        /// </summary>
        public static string Blog_6BCLWYSISS_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SubHeading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth heading with Topic Paragraph.
        /// </summary>
        public static string Blog_6BCLWYSISS_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H2_Text1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tenth Fourth heading dds magna. Quisque etsddsm.
        /// </summary>
        public static string Blog_6BCLWYSISS_H2_Text10 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H2_Text10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fifth Fourth heading with Topic Paragraph  Quisque ddfohd.
        /// </summary>
        public static string Blog_6BCLWYSISS_H2_Text11 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H2_Text11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Second Fourth heading with Topic Paragraph.
        /// </summary>
        public static string Blog_6BCLWYSISS_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H2_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Fourth heading with Topic Paragraph.
        /// </summary>
        public static string Blog_6BCLWYSISS_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H2_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forth Fourth heading with Topic Paragraph.
        /// </summary>
        public static string Blog_6BCLWYSISS_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H2_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fifth Fourth heading with Topic Paragraph.
        /// </summary>
        public static string Blog_6BCLWYSISS_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H2_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sixth Fourth heading.
        /// </summary>
        public static string Blog_6BCLWYSISS_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H2_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seventh Fourth heading.
        /// </summary>
        public static string Blog_6BCLWYSISS_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H2_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eighth Fourth heading with Topic Paragraph.
        /// </summary>
        public static string Blog_6BCLWYSISS_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H2_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ninth Fourth heading.
        /// </summary>
        public static string Blog_6BCLWYSISS_H2_Text9 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H2_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to la First paragraph of fourth h3 tag topic l for second html.
        /// </summary>
        public static string Blog_6BCLWYSISS_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H3_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ssss Second paragraph of fourth h3 tag topic sss for second html.
        /// </summary>
        public static string Blog_6BCLWYSISS_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H3_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ww Third paragraph of fourth h3 tag topic as for second html.
        /// </summary>
        public static string Blog_6BCLWYSISS_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H3_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sd d Fourth paragraph of fourth h3 tag topic ds ffgs gfhs for second html.
        /// </summary>
        public static string Blog_6BCLWYSISS_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H3_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ff Fifth paragraph of fourth h3 tag topic dfg fg fh for second html.
        /// </summary>
        public static string Blog_6BCLWYSISS_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H3_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to asd  Sixth paragraph of fourth h3 tag topic dss fs rs gds fs rtf sa fc iy klg rx r vb.
        /// </summary>
        public static string Blog_6BCLWYSISS_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H3_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seventh paragraph of fourth h3 tag topic  <div>
        ///<p>
        ///&lt;div class=&quot;alert alert-danger&quot; role=&quot;alert&quot;&gt;
        ///    A simple danger alert with &lt;a href=&quot;#&quot; class=&quot;alert-link&quot;&gt;an example link&lt;/a&gt;. Give it a click if you like.
        ///&lt;/div&gt;
        ///</p>
        ///</div> for second html.
        /// </summary>
        public static string Blog_6BCLWYSISS_H3_Text7 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H3_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth Heading 3..
        /// </summary>
        public static string Blog_6BCLWYSISS_Heading1 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth Sub Heading 3 .....
        /// </summary>
        public static string Blog_6BCLWYSISS_Heading2 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth Heading 1.....
        /// </summary>
        public static string Blog_6BCLWYSISS_Heading3 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_Heading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth summary for fourth uCMS 4th blog..
        /// </summary>
        public static string Blog_6BCLWYSISS_Summary {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fsdf 6th blog first sssss Paragraph.
        /// </summary>
        public static string Blog_6BCLWYSISS_Text1 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_Text1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fourth Paragraph for Fourth Heading Fourth topic for Fourth html.
        /// </summary>
        public static string Blog_6BCLWYSISS_Text2 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth blog for Fourth html.
        /// </summary>
        public static string Blog_6BCLWYSISS_Title {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading sdsd..
        /// </summary>
        public static string Blog_ADGE_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_ADGE_Conclusion_Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sdsd Third Paragraph of Third blog Third Heading 3.
        /// </summary>
        public static string Blog_ADGE_Conclusion_TExt1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_Conclusion_TExt1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading.....
        /// </summary>
        public static string Blog_ADGE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Sub Heading 3.....
        /// </summary>
        public static string Blog_ADGE_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H1_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 2 Sub Heading 2.....
        /// </summary>
        public static string Blog_ADGE_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H2_SH2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 2 sub Heading 3.....
        /// </summary>
        public static string Blog_ADGE_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H2_SH3_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 2 Sub Heading 4.....
        /// </summary>
        public static string Blog_ADGE_H2_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H2_SH4_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 2 Sub Heading 5.....
        /// </summary>
        public static string Blog_ADGE_H2_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H2_SH5_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Sub Heading 2.....
        /// </summary>
        public static string Blog_ADGE_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H2_SubHeading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Sub Heading 2 3.....
        /// </summary>
        public static string Blog_ADGE_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H2_SubHeading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Sub Heading 2 4.....
        /// </summary>
        public static string Blog_ADGE_H2_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H2_SubHeading4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Sub Heading 2 5.....
        /// </summary>
        public static string Blog_ADGE_H2_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H2_SubHeading5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 3 .....
        /// </summary>
        public static string Blog_ADGE_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H3_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Sub Heading 3 1.....
        /// </summary>
        public static string Blog_ADGE_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H3_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 3 Sub Heading 1.....
        /// </summary>
        public static string Blog_ADGE_H4_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H4_SH1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 3 sub Heading 2.....
        /// </summary>
        public static string Blog_ADGE_H4_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H4_SH2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third 3 Heading Sub Heading 3.....
        /// </summary>
        public static string Blog_ADGE_H4_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H4_SH3_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 3 Sub Heading 3.....
        /// </summary>
        public static string Blog_ADGE_H4_SH3_Text6 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H4_SH3_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 3 Sub Heading 4.....
        /// </summary>
        public static string Blog_ADGE_H4_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H4_SH4_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 3 Sub heading 1.....
        /// </summary>
        public static string Blog_ADGE_H4_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H4_SubHeading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 3 Sub heading 2.....
        /// </summary>
        public static string Blog_ADGE_H4_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H4_SubHeading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 3 Sub Heading 3.....
        /// </summary>
        public static string Blog_ADGE_H4_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H4_SubHeading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 3 Sub heading 4.....
        /// </summary>
        public static string Blog_ADGE_H4_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H4_SubHeading4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 3 Sub heading 5.....
        /// </summary>
        public static string Blog_ADGE_H4_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_ADGE_H4_SubHeading5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading..
        /// </summary>
        public static string Blog_ADGE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_ADGE_Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Sub Heading....
        /// </summary>
        public static string Blog_ADGE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_ADGE_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 2.....
        /// </summary>
        public static string Blog_ADGE_Heading3 {
            get {
                return ResourceManager.GetString("Blog_ADGE_Heading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading 3.....
        /// </summary>
        public static string Blog_ADGE_Heading4 {
            get {
                return ResourceManager.GetString("Blog_ADGE_Heading4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d .
        /// </summary>
        public static string Blog_ADGE_Summary {
            get {
                return ResourceManager.GetString("Blog_ADGE_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third blog.
        /// </summary>
        public static string Blog_ADGE_Title {
            get {
                return ResourceManager.GetString("Blog_ADGE_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second blog second conclusion Topic Paragraph..
        /// </summary>
        public static string Blog_ADSDE_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_Conclusion_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ewewewe dsd dsds d dssd dsdsd ds eqw we sawasfa ssfsf dsd ds ds dsd ds sd sd sds ds ds sd f fsf fs dsd ss se sez we e sew wwe e e e w e e sd sd d sdsd sd we dsd df f dfs rrs rt eqweq w w w df fe rwrw rf f eq eww e dsdsdsd dssad sdsd ds dsds ds d sds ds dd ds sd ds ds sd ds sd sd s s ds ds ds sdsd s sssdsd y.
        /// </summary>
        public static string Blog_ADSDE_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_Conclusion_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 fe wewewe d sdsdwe e ew dsd dssd dsdsd ds eqw we.
        /// </summary>
        public static string Blog_ADSDE_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_Conclusion_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Heading.
        /// </summary>
        public static string Blog_ADSDE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Heading Heading 2.
        /// </summary>
        public static string Blog_ADSDE_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H2_SH1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Heading Heading 2.
        /// </summary>
        public static string Blog_ADSDE_H2_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H2_SH1_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Heading Heading 3.
        /// </summary>
        public static string Blog_ADSDE_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H2_SH2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second heading.
        /// </summary>
        public static string Blog_ADSDE_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H2_SubHeading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Sub Heading.
        /// </summary>
        public static string Blog_ADSDE_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H2_SubHeading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Paragraph of first blog Second topic for Second blog 1st para..
        /// </summary>
        public static string Blog_ADSDE_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dsd.
        /// </summary>
        public static string Blog_ADSDE_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H3_SH1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fdsds rtdf.
        /// </summary>
        public static string Blog_ADSDE_H3_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H3_SH2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to h3 sub heading 1.
        /// </summary>
        public static string Blog_ADSDE_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H3_SubHeading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to h3 subj f.
        /// </summary>
        public static string Blog_ADSDE_H3_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H3_SubHeading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second blog Second third Heading text example d..
        /// </summary>
        public static string Blog_ADSDE_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H3_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second blog Second third Heading text example d..
        /// </summary>
        public static string Blog_ADSDE_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_H3_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Heading 2.
        /// </summary>
        public static string Blog_ADSDE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Heading 3.
        /// </summary>
        public static string Blog_ADSDE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Heading 4.
        /// </summary>
        public static string Blog_ADSDE_Heading3 {
            get {
                return ResourceManager.GetString("Blog_ADSDE_Heading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is second blog summary.
        /// </summary>
        public static string Blog_ADSDE_Summary {
            get {
                return ResourceManager.GetString("Blog_ADSDE_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second blog for Parallaxe.
        /// </summary>
        public static string Blog_ADSDE_Title {
            get {
                return ResourceManager.GetString("Blog_ADSDE_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First blog second conclusion topic paragraph..
        /// </summary>
        public static string Blog_AESDES_Conclusion {
            get {
                return ResourceManager.GetString("Blog_AESDES_Conclusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First blog second H1 first sub heading 1 1.
        /// </summary>
        public static string Blog_AESDES_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_AESDES_H1_SH1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Blog First H1 H2 topic paragraph..
        /// </summary>
        public static string Blog_AESDES_H1_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_AESDES_H1_SH1_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First blog second third Heading sub heading.
        /// </summary>
        public static string Blog_AESDES_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_AESDES_H1_SubHeading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First blog second H1.
        /// </summary>
        public static string Blog_AESDES_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_AESDES_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First blog second h1 h2 first sub heading Heading3.
        /// </summary>
        public static string Blog_AESDES_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_AESDES_H2_SH1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hh hhh hh hgh hgg hg fgg jh.
        /// </summary>
        public static string Blog_AESDES_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_AESDES_H2_SH2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First blog second h1 h2 first sub heading 1.
        /// </summary>
        public static string Blog_AESDES_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_AESDES_H2_SubHeading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First blog second h1 h2 first sub heading 2.
        /// </summary>
        public static string Blog_AESDES_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_AESDES_H2_SubHeading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First blog second h1 heading Sub heading 1.
        /// </summary>
        public static string Blog_AESDES_Heading1 {
            get {
                return ResourceManager.GetString("Blog_AESDES_Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First blog second H1 Heading 2.
        /// </summary>
        public static string Blog_AESDES_Heading2 {
            get {
                return ResourceManager.GetString("Blog_AESDES_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First blog second summary Second photo for Parallaxe.
        /// </summary>
        public static string Blog_AESDES_Summary {
            get {
                return ResourceManager.GetString("Blog_AESDES_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parallaxe second implementation second for multiple paragraphs.
        /// </summary>
        public static string Blog_AESDES_Title {
            get {
                return ResourceManager.GetString("Blog_AESDES_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to heading 2 for h1 bold.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HEading 3 for h1 italic.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H1_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second topic paragraph of first heading applying bold for first h1 heading second blog sssss.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First topic paragraph of first heading applying bondadsd.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H2_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Twenty first topic paragraph of second h3 tag italic sssss.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H3_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sd Eighteen topic paragraph of second heading.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H3_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ewe Fourteen topic paragraph of second heading asd.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H3_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to s Sixteen topic paragraph of second heading.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H3_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to v Twelve topic paragraph of second heading.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H3_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to xc Ten topic paragraph of second heading.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H3_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vc Eight topic paragraph of second heading.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H3_Text7 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H3_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Six topic paragraph of second heading.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H3_Text8 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H3_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Four topic paragraph of second heading.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H3_Text9 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H3_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Twenty Fourth Topic paragraph of second heading on fourth blog.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H4_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sddf Twenty Second topic paragraph of second heading.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H4_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sds Twenty topic paragraph of second heading.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H4_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sdsd Eighteen topic paragraph of second heading.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H4_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to asaf Sixteen topic paragraph of second heading.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H4_Text5 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H4_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ff Fourteen topic paragraph of second heading.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_H4_Text6 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_H4_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to heading 1.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_Heading1 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to H1 has bold, h2 with bold and italic and h3 have bold and italic. 2nd blog first heading first heading..
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_Heading2 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to second heading for h1 italic.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_Heading3 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_Heading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to H1 uCMS is defined as unified content management system, but bold and italic has been applied on both pages on mulitple html elements .
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_Heading4 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_Heading4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second summary SPA, SSR, SSG.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_Summary {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First h1 paragraph ssss first blog second first topic paragraph applying bold for first h1 heading second blog sssss.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_Text1 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First summmmm f topic paragraph of second heading applying italic for first h1 heading second blog sss.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_Text2 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First summmmm dfxd first blog first h1 heading applying italic..
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_Text3 {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to includes bold and italic text on this page.
        /// </summary>
        public static string Blog_AESWUSKWAMBYNS_Title {
            get {
                return ResourceManager.GetString("Blog_AESWUSKWAMBYNS_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third blog second Third Heading.
        /// </summary>
        public static string Blog_AFEWACLT_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Conclusion_Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third blog second second conclusion Topic Paragraph..
        /// </summary>
        public static string Blog_AFEWACLT_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Conclusion_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ewewewe dsd dsds d dssd dsdsd ds eqw we sawasfa ssfsf dsd ds ds dsd ds sd sd sds ds ds sd f fsf fs dsd ss se sez we e sew wwe e e e w e e sd sd d sdsd sd we dsd df f dfs rrs rt eqweq w w w df fe rwrw rf f eq eww e dsdsdsd dssad sdsd ds dsds ds d sds ds dd ds sd ds ds sd ds sd sd s s ds ds ds sdsd s sssdsd y.
        /// </summary>
        public static string Blog_AFEWACLT_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Conclusion_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 fe wewewe d sssssdssewe ew dsds dsdsd ds eqw we.
        /// </summary>
        public static string Blog_AFEWACLT_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Conclusion_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Heading..
        /// </summary>
        public static string Blog_AFEWACLT_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Sub Heading.....
        /// </summary>
        public static string Blog_AFEWACLT_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H1_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fg.
        /// </summary>
        public static string Blog_AFEWACLT_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H1_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third heading sub heading 4.
        /// </summary>
        public static string Blog_AFEWACLT_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H1_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to third heading sub heading 5.
        /// </summary>
        public static string Blog_AFEWACLT_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H1_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to third heading sub heading 6.
        /// </summary>
        public static string Blog_AFEWACLT_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H1_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to third heading sub heading 7.
        /// </summary>
        public static string Blog_AFEWACLT_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H1_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third heading sub heading 8.
        /// </summary>
        public static string Blog_AFEWACLT_H1_Text8 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H1_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hello From H2.
        /// </summary>
        public static string Blog_AFEWACLT_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Fourth heading with Topic Paragraph  Quisque iaculis erat a bibendum faucibus. Integer risus tortor, cursus non accumsan quis, efficitur sed metus. Praesent est risus, mattis sed magna ut, mollis euismod diam. In vitae enim quis quam placerat accumsan..
        /// </summary>
        public static string Blog_AFEWACLT_H2_Text10 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H2_Text10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second at.
        /// </summary>
        public static string Blog_AFEWACLT_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H2_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Fourth heading with Topic Paragraph  Quisque iaculis erat a bibendum faucibus. Curabitur nulla arcu, egestas at lorem sed, pharetra fringilla elit. Duis viverra rutrum tortor, vulputate pretium enim accumsan eu. Nulla scelerisque risus vitae dui hendrerit commodo..
        /// </summary>
        public static string Blog_AFEWACLT_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H2_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forth Third heading with Topic Paragraph  Quisque iaculis erat a bibendum faucibus. Nullam semper libero suscipit urna imperdiet scelerisque. Morbi vel augue dolor. Maecenas convallis metus non varius pellentesque. Suspendisse sem leo, iaculis malesuada..
        /// </summary>
        public static string Blog_AFEWACLT_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H2_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fifth Fourth heading with Topic Paragraph  Quisque iaculis erat a bibendum faucibus. Sed ante nunc, vehicula non mauris ut, porttitor ullamcorper turpis..
        /// </summary>
        public static string Blog_AFEWACLT_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H2_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sixth Fourth heading with Topic Paragraph  Quisque iaculis erat a bibendum faucibus. Nullam tincidunt libero ut tincidunt scelerisque. Nam sagittis erat eget mi ultricies, nec congue diam eleifend. Pellentesque mollis et diam nec facilisis..
        /// </summary>
        public static string Blog_AFEWACLT_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H2_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seventh Fourth heading with Topic Paragraph  Quisque iaculis erat a bibendum faucibus. Nulla in tortor auctor, pharetra urna vel, ullamcorper nibh. Integer finibus tortor sit amet tellus hendrerit, nec luctus nibh ornare..
        /// </summary>
        public static string Blog_AFEWACLT_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H2_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eighth Fourth heading with Topic Paragraph  Quisque iaculis erat a bibendum faucibus. Mauris id dictum velit. Pellentesque non libero vitae massa tristique accumsan sed sit amet elit. Quisque laoreet eros elit, nec dapibus lectus ullamcorper eleifend..
        /// </summary>
        public static string Blog_AFEWACLT_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H2_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ninth Third heading with Topic Paragraph  Quisque iaculis erat a bibendum faucibus. Nam ullamcorper non magna ac lacinia..
        /// </summary>
        public static string Blog_AFEWACLT_H2_Text9 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H2_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content shared uCMS between WASM and Desktop can be accessed directly, third h3 topic text 1.
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ut ac erat in sem aliquet volutpat in at nunc. Nulla cursus odio ultrices metus eleifend, non pellentesque ipsum rhoncus. Aenean molestie metus pharetra, sagittis massa eu, malesuada eros. Sed porttitor malesuada pellentesque. Quisque est mauris, ultricies a hendrerit dapibus..
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text10 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Morbi ultricies, elit ac placerat porta, tellus libero facilisis massa, quis accumsan purus enim quis sapien. Nam tempus, dolor in dictum facilisis, justo lectus tristique metus, ut rhoncus massa risus nec nulla. Integer mi nunc, suscipit in bibendum ut, suscipit id nibh. In a dolor nibh..
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text11 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pellentesque aliquet ipsum nibh, ut porttitor elit aliquam a. Morbi ac nisl id mi venenatis hendrerit. Fusce pulvinar purus vel quam lacinia, eu dignissim quam hendrerit. Nam vel risus nibh..
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text12 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nullam ac ornare nisl. Vivamus eget odio accumsan, imperdiet libero id, ultrices orci. Vestibulum sagittis vitae ante sed facilisis. Nunc scelerisque eget ante non bibendum..
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text13 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nam ultricies tincidunt tortor eu congue. Nunc maximus ut tortor in dignissim. Nullam suscipit dolor eu volutpat dapibus. Integer sed nunc libero..
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text14 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pellentesque aliquet bibendum nisi. Fusce tincidunt sagittis ultrices. Aenean cursus ex ac aliquet gravida. Pellentesque et odio velit..
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text15 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aliquam quis enim et ex tempus ornare et gravida sem. Phasellus pellentesque, tellus non iaculis imperdiet, erat diam pharetra dolor, non mollis ipsum mauris id elit. Maecenas sed dolor a dolor condimentum euismod quis at odio. Nulla finibus ipsum euismod consequat facilisis. Ut faucibus pretium ultricies. Vestibulum cursus leo non lacinia bibendum..
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text16 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ut pellentesque turpis leo, quis gravida dolor tincidunt eu. Nunc imperdiet non libero eget facilisis. Fusce sodales nisi a felis iaculis, vel ultricies est mattis. Quisque lacinia ipsum nec erat fringilla, dignissim ultricies ex finibus. Pellentesque aliquam gravida arcu, id porta odio. Aliquam vel semper ligula..
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text17 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to la First paragraph of fourth h3 tag topic l for second html.
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ssss Third paragraph of fourth h3 tag topic sss for second html.
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ww Forth paragraph of fourth h3 tag topic as for second html.
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to v Fifth paragraph of fourth h3 tag topic ds ffgs gfhs for second html.
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to frtf sdr Sixth paragraph of fourth h3 tag topic  <div>
        ///<p>
        ///&lt;div class=&quot;alert alert-warning alert-dismissible fade show&quot; role=&quot;alert&quot;&gt;
        ///    &lt;strong&gt;Holy guacamole!&lt;/strong&gt; You should check in on some of those fields below.
        ///    &lt;button type=&quot;button&quot; class=&quot;btn-close&quot; data-bs-dismiss=&quot;alert&quot; aria-label=&quot;Close&quot;&gt;&lt;/button&gt;
        ///&lt;/div&gt;
        ///</p>
        ///</div> for second html.
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to v Seven paragraph of fourth h3 tag topic ds ffgs gfhs  for second html.
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text7 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fsdf vc Eighth paragraph of fourth h3 tag topic dss fs rs gds fs rtf sa fc iy klg rx r vb.
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text8 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to gdfsd Nineth paragraph of fourth h3 tag topic  <div>
        ///<p>
        ///&lt;div class=&quot;alert alert-warning alert-dismissible fade show&quot; role=&quot;alert&quot;&gt;
        ///    &lt;strong&gt;Holy guacamole!&lt;/strong&gt; You should check in on some of those fields below.
        ///    &lt;button type=&quot;button&quot; class=&quot;btn-close&quot; data-bs-dismiss=&quot;alert&quot; aria-label=&quot;Close&quot;&gt;&lt;/button&gt;
        ///&lt;/div&gt;
        ///</p>
        ///</div> for second html.
        /// </summary>
        public static string Blog_AFEWACLT_H3_Text9 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H3_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ت.
        /// </summary>
        public static string Blog_AFEWACLT_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H4_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dsd.
        /// </summary>
        public static string Blog_AFEWACLT_H4_Text10 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H4_Text10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to n.
        /// </summary>
        public static string Blog_AFEWACLT_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H4_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to y.
        /// </summary>
        public static string Blog_AFEWACLT_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H4_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ml.
        /// </summary>
        public static string Blog_AFEWACLT_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H4_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fs.
        /// </summary>
        public static string Blog_AFEWACLT_H4_Text5 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H4_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to as.
        /// </summary>
        public static string Blog_AFEWACLT_H4_Text6 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H4_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to de.
        /// </summary>
        public static string Blog_AFEWACLT_H4_Text7 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H4_Text7", resourceCulture);
            }
        }
    }
}
