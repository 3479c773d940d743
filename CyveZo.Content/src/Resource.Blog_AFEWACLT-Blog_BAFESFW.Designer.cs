namespace CyveZo.Content {
    using System;
    
    
    public partial class Resource {
        
        /// <summary>
        ///   Looks up a localized string similar to Read below how {0} reads and deletes your files for FREE!.
        /// </summary>
        public static string Blog_AFEWACLT_H4_Text8 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H4_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regardless what encryption software you are using, encrypted files in a cloud service could be accessed and read by service admin, cyber-criminal and any user with access unless you protect them with a strong password.
        /// 
        ///Do not encrypt using Cloud services - Cloud services have the ability of reading and deleting the users data including all the files. Due to the fact, cloud services do not have the ability to encrypt the file itself, they do not ensure the privacy. In addition to that, cloud services  could  accidentally delete the users files due to computer errors or user mistakes  without having any control over it..
        /// </summary>
        public static string Blog_AFEWACLT_H4_Text9 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_H4_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At Risk.
        /// </summary>
        public static string Blog_AFEWACLT_Heading1 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encrypt files, Work Together.
        /// </summary>
        public static string Blog_AFEWACLT_Heading2 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security.
        /// </summary>
        public static string Blog_AFEWACLT_Heading3 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Heading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WhY NOT to encrypt with cloud services?.
        /// </summary>
        public static string Blog_AFEWACLT_Heading4 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Heading4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security is a priority for everyone, more and more individuals, business and government entities are using cloud services to save and share their data. Interestingly enough, most of the cloud services do not protect you from an external attack, cyber-criminals, “pranksters” and vulnerabilities.
        /// </summary>
        public static string Blog_AFEWACLT_Summary {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud services weren’t really designed with consumer security in mind, there isn’t a security enforcement to protect your stored data unless you are specifically using one of the encrypted services out there.  Your data is always at risk when you keep documents in cloud accounts like Dropbox, Google Drive and Evernote.  For such high profile target their security provisions are comparably trivial- all of the aforementioned cloud providers share a common login security flaw forcing possession of your email address to be equivalent to possession of your data. No form of encryption happens on our cloud.
        /// </summary>
        public static string Blog_AFEWACLT_Text1 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is used by all types of users. Individuals or  Absolutely Everyone.  If you are an individual user who stores any personal files in a cloud service, you are at risk and therefore absolutely have a need to encrypt those files. Encryption effort combined with access control is pretty much the only guaranteed way for us as individual users to mostly eliminate many risks. Business entities or enterprise usage may for example require to encrypt to protect corporate confidential data, client’s personally identifiable information (PII) like financial or patient/medical records (HIPAA compliance) information and intellectual property (Industrial espionage) from human errors and malicious insiders who abuse access to data..
        /// </summary>
        public static string Blog_AFEWACLT_Text2 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Almost everything you do in today’s digitized world, you use passwords. Your data can be adequately secured if it is encrypted in advance. Your stored personal documents on cloud services can be protected from curious eyes and inference by the use of {0}, including health details, passports, social security and banking/credit account details. With encrypting files before they go to the cloud, you can keep and share them worry free. {0} does not  require to register, give contact info or access rights to cloud sync like other products. You can also encrypt  multiple files from within the desktop client program or drag and drop encrypt files right from a cloud desktop. It is sucha a  simple and fast process to encrypt files. It provides  security to the content by encrypting the entire text message with several rounds of encryption using a lengthy cryptographic key with encryption parameters such as the number of iterations and the author of the message..
        /// </summary>
        public static string Blog_AFEWACLT_Text3 {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}: Help! A risk for sharing your sensitive files to the cloud!.
        /// </summary>
        public static string Blog_AFEWACLT_Title {
            get {
                return ResourceManager.GetString("Blog_AFEWACLT_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always Use {0}. All this can happen when you share unencrypted documents. To keep your  personal and your company’s sensitive information private we recommend using encryption before sharing your data, documents or files. Too ensure safe assured privacy for you and your business, Just use {0}..
        /// </summary>
        public static string Blog_AIS_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_AIS_Conclusion_Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud computing is a model for enabling ubiquitous, convenient, on-demand network access to a shared pool of configurable computing resources (e.g., networks, servers, storage, applications, and services) that can be rapidly provisioned and released with minimal management effort or service provider interaction. This cloud model promotes availability and is composed of five essential characteristics, three service models, and four deployment models.. Conclusion Heading.
        /// </summary>
        public static string Blog_AMEFH_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_Conclusion_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With Cyber-security, encrypting your data files is crucial in order to protect from theft, ransomware and prevent eyes from gaining unauthorized access to personal and corporate data. Your files that are stored on cloud services like Dropbox, Google Drive, and many more are protected with just a simple password, therefore, encryption is probably the most effective way to protect your anything that needs to be protected. There are 1,209,642,590 devices connected to the internet, has anyone wondered why identity theft, security breaches and cyber attacks are still happening. It is because people are delaying or skipping a menial and selfless task to encrypt their files. So, why not use encryption from companies like {0}. The security of the encrypted contents is based upon experience proven ciphers such as  AES and algorithm publicly revealed which is believed to be secure. Below are some benefits of {0}.
        /// </summary>
        public static string Blog_AMEFH_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H1_SH1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cyber Security, Cyber-crimes is an increasing threat on the web and your documents are not a secure as you think. White Collar crimes of identity theft and financial fraud due to leaked personal data are on the rise. Recently, there were 40+ million people affected due to a security breach at Target. Anyone can get hacked. Breaches and leaks health records that will make you think twice. These were mostly due to laziness and a yearning for pure convenience. In my book of priorities, convenience falls to the bottom of the list when it comes to data security. Lets sum the things up what can be taken from customers if their data is not secured and out in the open. The main issue here is data security that can be tackled effectively through use of encryption. Below are some more reasons why {0} should be used..
        /// </summary>
        public static string Blog_AMEFH_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H1_SH2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to While some feedback was positive, a lot of people weren’t happy at all. The core of the complain was that this should have been a well thought out update. Not a good first impression for the Guys at Dropbox. Unhappy users were looking for safer and more secure alternatives with full control. In this case, they can always switch to {0}. When it comes to extra security, {0}  goes the extra mile for sensitive data.  Unlike other cloud services, it ties security to your locally managed keyfile or password. Sure, it is maintained at the client, not through the cloud service accounts. But if you skip encryption for all your cloud documents, {0} may not be an essential service. But if you encrypt sensitive data before adding it to your cloud drives, then  {0} is definitely a must. Choosing to encrypt your files using {0} before sharing on cloud provides an extra layer of security to your sensitive data. Skip the Risk and Use {0} for File Level Encryption..
        /// </summary>
        public static string Blog_AMEFH_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H1_SH3_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Level Encryption is an Industry Standard.
        /// </summary>
        public static string Blog_AMEFH_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H1_SubHeading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ecnryption equals Privacy.
        /// </summary>
        public static string Blog_AMEFH_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H1_SubHeading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Better alternative to cloud services.
        /// </summary>
        public static string Blog_AMEFH_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H1_SubHeading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Why {0}. There are two folds here..
        /// </summary>
        public static string Blog_AMEFH_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud Efficiency has a dark sight: Cyber Security & Data Breaches.
        /// </summary>
        public static string Blog_AMEFH_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lack of Encryption is First and Foremost Reason.
        /// </summary>
        public static string Blog_AMEFH_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H2_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Level Encryption Solves the Problem..
        /// </summary>
        public static string Blog_AMEFH_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H2_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is Proven that File Level Encryption is Safer and is an Industry Standard..
        /// </summary>
        public static string Blog_AMEFH_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H2_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It was a simple “update notice”. It featured a link to the change-log and a blog post along with it about the state of security. There was an overall improvement in security with the transition from 128 bit AES to 256 bit AES and from SHA-1 to SHA-2, That’s not the whole story, that was just mitigating the risk. Moreover, the essential “security updates” were hidden at the bottom part of the updates. One of major {0} security changes right now is using SSL/TLS for all web and mobile access instead of HTTP..
        /// </summary>
        public static string Blog_AMEFH_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H2_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Question is, is this reasonable enough?.
        /// </summary>
        public static string Blog_AMEFH_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_H2_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With Cyber-security, encrypting your data files is crucial in order to protect  theft and prevent eyes from gaining unauthorized access to personal and corporate data..
        /// </summary>
        public static string Blog_AMEFH_Heading1 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cybercriminals have adopted ransomware as a way to strong arm their victims.  This type of malware works by encrypting all of the files it can access, thus rendering them unusable for the owner. The perpetrators then extort payment in return for the decryption key..
        /// </summary>
        public static string Blog_AMEFH_Heading2 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Safe.
        /// </summary>
        public static string Blog_AMEFH_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_SH1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access Control.
        /// </summary>
        public static string Blog_AMEFH_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_SH1_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Why choose {0}.
        /// </summary>
        public static string Blog_AMEFH_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_SubHeading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A dropbox encrypted file is to secure your data on your dropbox and other cloud services.  Moreover, for all its users, it is the locker that is able to secure their cloud sharing insurance. It is no act of comfort that makes {0} an incredible encoding mechanical assembly. It provides security to the content of your messages by encrypting it with several rounds of encryption using a lengthy cryptographic key with encryption parameters such as the number of iterations and message author.  If you have already anticipated of using a dropbox file encryption, you can be sure that your files are online safe and are unmodifiable by an unauthorized entrant. Download a dropbox encrypted file that doesn’t need to be configured and is the best way to protect all your important documents..
        /// </summary>
        public static string Blog_AMEFH_Summary {
            get {
                return ResourceManager.GetString("Blog_AMEFH_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cyber-security, encrypting your data files is crucial in order to protect from theft and prevent eyes from gaining unauthorized access to personal and corporate data..
        /// </summary>
        public static string Blog_AMEFH_Text1 {
            get {
                return ResourceManager.GetString("Blog_AMEFH_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Security by Adding Double Protection: Use File Level Encryption Like CyveZo before sharing on cloud services..
        /// </summary>
        public static string Blog_AMEFH_Title {
            get {
                return ResourceManager.GetString("Blog_AMEFH_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to risks …but anyway you are secured with {0} encryption.
        /// </summary>
        public static string Blog_ANYANEFSWA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to f you are new, feel free to share your feedback to improve {0} for Open Source users. Feel free to raise issues..
        /// </summary>
        public static string Blog_ANYANEFSWA_H1_Text10 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H1_Text10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RE-Check your cloud drive for {0} encrypted files!.
        /// </summary>
        public static string Blog_ANYANEFSWA_H1_Text11 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H1_Text11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your security is our priority.
        /// </summary>
        public static string Blog_ANYANEFSWA_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H1_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read more about file level encryption help.
        /// </summary>
        public static string Blog_ANYANEFSWA_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H1_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  {0} Create a product page on Softpedia to receive more feedback..
        /// </summary>
        public static string Blog_ANYANEFSWA_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H1_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dropbox, Now 50 million users strong, is one of the most popular consumer-facing cloud-storage & backup services.
        /// </summary>
        public static string Blog_ANYANEFSWA_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H1_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recently, the same team at Dropbox that closed the vulnerability-disclosure bug that was publicly revealed rolled out significant security and privacy changes to its terms of service and how it uses and manages the data users put on the service.
        /// </summary>
        public static string Blog_ANYANEFSWA_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H1_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This being said, I know why do these such release happen. It is because they are busy and conscious of user’s safety and security.
        /// </summary>
        public static string Blog_ANYANEFSWA_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H1_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technically, encryption converts {0} up to 20K individual files into 10K encrypted files. Dropbox claims to encrypt all {0} individual files at rest using AES-256 and encrypted transport using SSL/TLS..
        /// </summary>
        public static string Blog_ANYANEFSWA_H1_Text8 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H1_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dropbox on the client-side uses AES 128 and not 256 bit encryption as informed by server-side. CyveZo uses all client-side encryption..
        /// </summary>
        public static string Blog_ANYANEFSWA_H1_Text9 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H1_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Use only client-side encryption..
        /// </summary>
        public static string Blog_ANYANEFSWA_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Based on past experience protect yourself as cloud services may compromise..
        /// </summary>
        public static string Blog_ANYANEFSWA_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H2_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} 40 percent of Dropbox users do not protect themselves in any way, such as through use of strong passwords..
        /// </summary>
        public static string Blog_ANYANEFSWA_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H2_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Use CyveZo before sharing Cloud server..
        /// </summary>
        public static string Blog_ANYANEFSWA_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H2_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Encryption.
        /// </summary>
        public static string Blog_ANYANEFSWA_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H3_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} will have other features like password strength indicator and password length too. Most password-cracking tool can run through a dictionary of half a million words in about 3 seconds..
        /// </summary>
        public static string Blog_ANYANEFSWA_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H3_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Password Protection.
        /// </summary>
        public static string Blog_ANYANEFSWA_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H3_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  {0} Support all Platforms..
        /// </summary>
        public static string Blog_ANYANEFSWA_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H3_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Attacks in addition to attacking computers directly, hackers can attack a cloud provider, cloud application, or a partner of that cloud provider..
        /// </summary>
        public static string Blog_ANYANEFSWA_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H3_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no clear middle ground when it comes to security. From dictionary.com, security is a “freedom from fear, anxiety, danger, doubt”.
        /// </summary>
        public static string Blog_ANYANEFSWA_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H4_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For those who execute such protection, I mean encryption, this is music to our ears. CyveZo is a tool to encrypt individual files. It Is an easy way to protect all your important documents..
        /// </summary>
        public static string Blog_ANYANEFSWA_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_H4_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encrypted files will be deleted after the timer runs out..
        /// </summary>
        public static string Blog_ANYANEFSWA_Heading1 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Core Users..
        /// </summary>
        public static string Blog_ANYANEFSWA_Heading2 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Take Steps to Protect Data..
        /// </summary>
        public static string Blog_ANYANEFSWA_Heading3 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_ANYANEFSWA_Heading4 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_Heading4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requirements Checklist: CyveZo.Net Lean 2.240513.100.DEVv30 (Rel. 15/05/24, Quality: Pre-Release)- Windows (.Net Framework 10.x) Binary File &amp; SHA-256 Checksum | @ GIT.
        /// </summary>
        public static string Blog_ANYANEFSWA_Summary {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is not your fault, leave cloud risks to the cloud services. Wallop- That&apos;s why your files needs encryption. Yes, it protects your files but are covered in apologies. Since these is a nothing to do about it, rejoice these encrypted artifacts in your respective cloud locker. You run along like always and have a wonderful weekend..
        /// </summary>
        public static string Blog_ANYANEFSWA_Text1 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users reaction to {0} last release 2.2.0123.102.DEVv10 are unprecedented and not that favorable..
        /// </summary>
        public static string Blog_ANYANEFSWA_Text2 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There was a not much of an improvement in security content with the transition from 128 bit AES to 256 bit AES and from SHA-1 to SHA-2, but there was a notable security change from HTTP to HTTPS/SSL/TLS. There is a large group of people brew-haha about free searching. See pastebin like leak..
        /// </summary>
        public static string Blog_ANYANEFSWA_Text3 {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}: Hacked?.
        /// </summary>
        public static string Blog_ANYANEFSWA_Title {
            get {
                return ResourceManager.GetString("Blog_ANYANEFSWA_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With Cyber-security, encrypting your data files is crucial in order to protect from theft and prevent eyes from gaining unauthorized access to personal and corporate data..
        /// </summary>
        public static string Blog_AOVO_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Benefits of Dropbox Encryption..
        /// </summary>
        public static string Blog_AOVO_H2_Text10 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dropbox Encryption.
        /// </summary>
        public static string Blog_AOVO_H2_Text11 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protect your Dropbox data..
        /// </summary>
        public static string Blog_AOVO_H2_Text12 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dropbox Encryption Feature..
        /// </summary>
        public static string Blog_AOVO_H2_Text13 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} can be considered as the most cost effective service available to millions of users. It is a breakthrough in fight against theft, ransomware and prevent eyes from gaining unauthorized access..
        /// </summary>
        public static string Blog_AOVO_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to As Dropbox rolls out to millions of global clients, so has the cyber-crime.  Cyber criminals have an agenda, they target data. No wonder, data is the new currency..
        /// </summary>
        public static string Blog_AOVO_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I have a strong feeling, most bugs are just ignored. If it isn’t already too late, what kind of problems are you finding with Dropbox?. Ideally, we can use Dropbox to store and share files online, easier and safer, however it is worth noting that most of these goods are sold off-line..
        /// </summary>
        public static string Blog_AOVO_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The risks of sharing your data on cloud are enormous. Documented in Steve Gibson&apos;s GRC.COM as this does not contain specific backdoor in service itself..
        /// </summary>
        public static string Blog_AOVO_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encryption through {0} requires the user authenticated to Dropbox to be able to view the encrypted documents..
        /// </summary>
        public static string Blog_AOVO_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} encryption of information is server-side only. Bug in read or write operations, or compromised service accounts will allow complete access to all private Dropbox data. That more than half of Dropbox users have not taken any steps to protect their accounts in any way, such as by using a strong passwordANd Two-Factor Authentication..
        /// </summary>
        public static string Blog_AOVO_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attacks can come from the inside as well as the outside. Employees can intentionally transmit corporate data to an outside party for malicious reasons, or they could accidentally send it to the wrong person..
        /// </summary>
        public static string Blog_AOVO_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The major security change is your data is encrypted at rest.  However, there is no server-side storage encryption. Regardless what your cloud storage provider claims, there is no true protection. Dropbox uses AES-128 at rest, and uses Secure Sockets Layer/Transport Layer Security (SSL/TLS), and SSL encryption for data in transit..
        /// </summary>
        public static string Blog_AOVO_H2_Text9 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H2_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}.
        /// </summary>
        public static string Blog_AOVO_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H3_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discarded Headings.
        /// </summary>
        public static string Blog_AOVO_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_AOVO_H4_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dropbox Security.
        /// </summary>
        public static string Blog_AOVO_Heading1 {
            get {
                return ResourceManager.GetString("Blog_AOVO_Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dropbox Encryption.
        /// </summary>
        public static string Blog_AOVO_Heading2 {
            get {
                return ResourceManager.GetString("Blog_AOVO_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} &apos;Private&apos; Data.
        /// </summary>
        public static string Blog_AOVO_Heading3 {
            get {
                return ResourceManager.GetString("Blog_AOVO_Heading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Better.
        /// </summary>
        public static string Blog_AOVO_Heading4 {
            get {
                return ResourceManager.GetString("Blog_AOVO_Heading4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dropbox Encryption Feature means that only you can see and access your data. {0} cloud service cannot, or will not, see {0} users&apos; encrypted files or use them on other applications..
        /// </summary>
        public static string Blog_AOVO_Summary {
            get {
                return ResourceManager.GetString("Blog_AOVO_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do we encrypt all the files we store before we store them? Cloud services encryption cannot prevent against rouge admins or hackers that compromise the service and obtain elevated privilege.  Data-level encryption is a pretty big deal in terms of being a good security practice. If you want to store sensitive files or personally identifiable information in Dropbox, the most secure thing to do would be to encrypt the files before uploading them..
        /// </summary>
        public static string Blog_AOVO_Text1 {
            get {
                return ResourceManager.GetString("Blog_AOVO_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is a simple and fast way to protect and secure sensitive files before sharing them on cloud and works with a majority of cloud services like Google Drive, Evernote, iCloud, Skydrive and so forth..
        /// </summary>
        public static string Blog_AOVO_Text2 {
            get {
                return ResourceManager.GetString("Blog_AOVO_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Well with {0} Encryption, it becomes much more difficult for unauthorized users to gain access to documents, files and folders that can&apos;t be read without an encryption key or password. It increases reliability and confidence when protecting your files on your computer as well as online from theft..
        /// </summary>
        public static string Blog_AOVO_Text3 {
            get {
                return ResourceManager.GetString("Blog_AOVO_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} gives you the privacy you deserve. By combining use of File Level Encryption and the cloud service, users can access the files from a Desktop, Mobile or Laptop. Users can protect their Dropbox data file by using standard AES-256 encryption and a strong password. Remember, {0} &apos;secret&apos; keyfile is encrypted itself with a passphrase of your choosing, so data is safe on Dropbox..
        /// </summary>
        public static string Blog_AOVO_Text4 {
            get {
                return ResourceManager.GetString("Blog_AOVO_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} does not require an user to be a technical expert and is made available in over 30+ languages..
        /// </summary>
        public static string Blog_AOVO_Text5 {
            get {
                return ResourceManager.GetString("Blog_AOVO_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} works seamlessly with a variety of cloud services. Other cloud services ask for access rights, require registration and require opening a browser..
        /// </summary>
        public static string Blog_AOVO_Text6 {
            get {
                return ResourceManager.GetString("Blog_AOVO_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}: Encryption on Dropbox.
        /// </summary>
        public static string Blog_AOVO_Title {
            get {
                return ResourceManager.GetString("Blog_AOVO_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authentication, confidentiality.
        /// </summary>
        public static string Blog_ARWMBBGDM_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backdoor..
        /// </summary>
        public static string Blog_ARWMBBGDM_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H1_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Storage, with an encryption keyfile that is encrypted by a passphrase..
        /// </summary>
        public static string Blog_ARWMBBGDM_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H1_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multifactor Authentication..
        /// </summary>
        public static string Blog_ARWMBBGDM_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H1_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request for a second verification step or authentication factor (MFA)..
        /// </summary>
        public static string Blog_ARWMBBGDM_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H1_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pros: Masked File Names, Encrypted Cloud-Files with/without Cloud App..
        /// </summary>
        public static string Blog_ARWMBBGDM_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H1_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cons: Not a Masked File Name on Screen..
        /// </summary>
        public static string Blog_ARWMBBGDM_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H1_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free to Download..
        /// </summary>
        public static string Blog_ARWMBBGDM_H1_Text8 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H1_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Securitywise.
        /// </summary>
        public static string Blog_ARWMBBGDM_H1_Text9 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H1_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multifactor Authentication..
        /// </summary>
        public static string Blog_ARWMBBGDM_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encrypted with a Device and Cloud..
        /// </summary>
        public static string Blog_ARWMBBGDM_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H2_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password 1: Locally Managed File; Node.Key..
        /// </summary>
        public static string Blog_ARWMBBGDM_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H2_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password 2: Cloud Password..
        /// </summary>
        public static string Blog_ARWMBBGDM_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H2_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double AND Triple Encrypted Locally..
        /// </summary>
        public static string Blog_ARWMBBGDM_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H2_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Platforms: Windows Only (Beta)..
        /// </summary>
        public static string Blog_ARWMBBGDM_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H2_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Languages: US-English..
        /// </summary>
        public static string Blog_ARWMBBGDM_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H2_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Source.
        /// </summary>
        public static string Blog_ARWMBBGDM_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H2_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No more two-factor concerns- one factor at-a-time..
        /// </summary>
        public static string Blog_ARWMBBGDM_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H3_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not compatible with other cloud storage providers..
        /// </summary>
        public static string Blog_ARWMBBGDM_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H3_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud service can modify your data..
        /// </summary>
        public static string Blog_ARWMBBGDM_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H3_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compromise of accounts allows hacker to delete or view your data..
        /// </summary>
        public static string Blog_ARWMBBGDM_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H3_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dropbox.
        /// </summary>
        public static string Blog_ARWMBBGDM_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H3_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symmetric Key, Block Cipher, Use of 160 Bit AES..
        /// </summary>
        public static string Blog_ARWMBBGDM_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H3_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Name-Locally Visible.
        /// </summary>
        public static string Blog_ARWMBBGDM_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H4_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bcrypt.
        /// </summary>
        public static string Blog_ARWMBBGDM_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H5_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please Enable Multi-Factor Authentication.
        /// </summary>
        public static string Blog_ARWMBBGDM_H6_Text1 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H6_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dropbox or any cloud provider is capable of reading your files locally..
        /// </summary>
        public static string Blog_ARWMBBGDM_H6_Text2 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_H6_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beginner&apos;s Guide to Data Cloud Encryption.
        /// </summary>
        public static string Blog_ARWMBBGDM_Heading1 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network encryption beginner&apos;s guide: The basics.
        /// </summary>
        public static string Blog_ARWMBBGDM_Heading2 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backdoor in Encryption.
        /// </summary>
        public static string Blog_ARWMBBGDM_Heading3 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Heading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Masked File Name.
        /// </summary>
        public static string Blog_ARWMBBGDM_Heading4 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Heading4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password Hashing.
        /// </summary>
        public static string Blog_ARWMBBGDM_Heading5 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Heading5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Alert-Dropbox Account Compromised (Back Door Allowed).
        /// </summary>
        public static string Blog_ARWMBBGDM_Heading6 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Heading6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dropbox SECURITY logged.
        /// </summary>
        public static string Blog_ARWMBBGDM_Summary {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is a fast and secure way that allows you to share your cloud files and folders with other people or between your own devices..
        /// </summary>
        public static string Blog_ARWMBBGDM_Text1 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In addition to encryption of files on your computer before they go to the cloud, {0} service provider should encrypt the files again while they are in storage, and then encrypt them when they are transferred from the cloud. But, none of the mainstream cloud services like Dropbox do not perform end-to-end encryption of all their users&apos; files. Instead, they provide security against menaces in the opposite order of vulnerability. Dropbox on client-side uses 128 bit AES and not 256 bit encryption as informed by server-side.  Guess what? Any server-side protection, no matter how expensive, does not protect against rogue employees or API/Infrastructure hackers..
        /// </summary>
        public static string Blog_ARWMBBGDM_Text2 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The reality is that cloud services are likely considering data privacy must-haves instead of performance enhancement. By combining use of File Level Encryption (Industry Standard File Encrypion) and the cloud service, users can in a sense have a secure access. To be clear, it is client-side encryption backed with a strong passphrase of your choosing..
        /// </summary>
        public static string Blog_ARWMBBGDM_Text3 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud communication for we can define it as the exchange of data between one or more cloud services or networks. While it has been used, however many times that security alerts following that where suspicious of there being a back-door in client or server side code, It doesn&apos;t leave us confused or make us doubt who are the cybercriminals and who are malicious insiders. CyveZo Encryption by default overwrites plain files with encrypted versions and deletes the plain files., so no possibility of forgetting to encrypt a file or two.  CEO should not have to rely on usage of limited control for data protection.  CyveZo provides protection of encrypted files that cannot be defeated by any amount of third-party influence, attack, or governmental coercion..
        /// </summary>
        public static string Blog_ARWMBBGDM_Text4 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encryption with AES: CyveZo and AES (Advanced Encryption Standard) is one such unbreakable encryption algorithm used widely in cryptographic security. CyveZo encryption, How will they work? AES is the U.S. government&apos;s  Algorithm. Many consider it bulletproof. Much of Europe prefers Camellia, which is also approved for use in the U.S.. Open source; Safe by no-brainer.. Secured against Data Theft.. Passwords are a pain; and they aren&apos;t getting easier to remember, We can help out with that. Multi-Factor Authentication with CyveZo is easy, no more two-factor concerns- one factor at a time.  CyveZo will prompt with the first factor, and when satisfied move on to the second..
        /// </summary>
        public static string Blog_ARWMBBGDM_Text5 {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo Encryption.
        /// </summary>
        public static string Blog_ARWMBBGDM_Title {
            get {
                return ResourceManager.GetString("Blog_ARWMBBGDM_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Most cloud hosts and application servers are vulnerable either because they have misconfigurations that make them vulnerable, or due to data breaches. If you put your data in the cloud, make sure that you follow security measures necessary to protect it. Consider Encrypting sensitive information locally before sending it to cloud services.
        /// </summary>
        public static string Blog_ASTSHSA_Conclusion {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_Conclusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security alerts should explain what happen, what makes it vulnerable, what has been fixed and what users can do.  Last weeks alert looks like a remake of last years alert..
        /// </summary>
        public static string Blog_ASTSHSA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One common factor amongst security breaches, last year as well as this time, is that it has not been immediately accepted as a truth..
        /// </summary>
        public static string Blog_ASTSHSA_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_H2_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instead of being appreciated for rectification action everyone starts blaming Cloud Services?.
        /// </summary>
        public static string Blog_ASTSHSA_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_H3_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The source code and design of Cloud Services is private. With being more popular and getting millions of users, the chances of being exploited are disposition. Frankly, due to its sheer vulnerability, its service like {0} nowadays don&apos;t even have a much effective use..
        /// </summary>
        public static string Blog_ASTSHSA_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_H4_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ransomware keep evolving with the help of such data-breaches. Once installed and the PC restarts it, the ransomware silently goes about encrypting all files it can access..
        /// </summary>
        public static string Blog_ASTSHSA_H5_Text5 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_H5_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to And why not, weakness in {0} and many such cloud services cause considerable trouble for users and businesses..
        /// </summary>
        public static string Blog_ASTSHSA_H6_Text6 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_H6_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If a stolen computer uses autologin, the person in possession of the stolen hardware might be able to directly take command of the victim’s cloud storage..
        /// </summary>
        public static string Blog_ASTSHSA_H7_Text7 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_H7_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dropbox Security Alert (Shameful History and Current Year).
        /// </summary>
        public static string Blog_ASTSHSA_Heading1 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miracle no more.
        /// </summary>
        public static string Blog_ASTSHSA_Heading2 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_Heading2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blaming Deviant Authorized User, Once again.
        /// </summary>
        public static string Blog_ASTSHSA_Heading3 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_Heading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vulnerable to data breaches..
        /// </summary>
        public static string Blog_ASTSHSA_Heading4 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_Heading4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attract Ransomware.
        /// </summary>
        public static string Blog_ASTSHSA_Heading5 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_Heading5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attracts Big-Game Hackers.
        /// </summary>
        public static string Blog_ASTSHSA_Heading6 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_Heading6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prone to Data Theft.
        /// </summary>
        public static string Blog_ASTSHSA_Heading7 {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_Heading7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What should be learned about cloud storage, when will cloud services stop allowing user to use session-cookies for autologin and re-try without question, And who exactly is to blame.
        /// </summary>
        public static string Blog_ASTSHSA_Summary {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} : Security Day before. What a day yesterday! Thank you to everyone who helped contain harmful breach..
        /// </summary>
        public static string Blog_ASTSHSA_Title {
            get {
                return ResourceManager.GetString("Blog_ASTSHSA_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personal and client confidential Encryption.
        /// </summary>
        public static string Blog_BAFESFW_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_Conclusion_Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} can be easily integrated with these services to protect your files and folders before moving them on the cloud. As soon as your Documents, Folders and files are moved on Dropbox, they will remain encrypted. Cloud Encryption through {0} keeps the files encrypted at the cloud level and a user can share it easily and securely throughout the process. Security is a Top-Vote priority and encryption keep changing to protect sensitive data, {0} is a simple task to encrypt.. Your Data is Vulnerable in Cloud.. Still not convinced about protecting sensitive content?. Worried about corporate and personal data security?. Cloud Search Encryption & Storage..
        /// </summary>
        public static string Blog_BAFESFW_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_Conclusion_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With Cyber-security, Encrypting your data files is crucial in order to protect documents, Data-security thefts and ransomware prevent eyes from gaining unauthorized physical access to personal and corporate data..
        /// </summary>
        public static string Blog_BAFESFW_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_Conclusion_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} encryption does not reside server-side and incorporates cryptographic in style of  open safeguarding calculation AES. Encryption with {0} is simple. Highlighted with AES-256 Bit key encryption, faster encryption provides more security that nowhere else. Heavily reliable user interface with password safety thermometer, strong phase for your encryption key and encryption will start automatically. File encryption from cloud uses client-side backed with a passphrase of your choosing, so data is safe on cloud..
        /// </summary>
        public static string Blog_BAFESFW_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_Conclusion_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to That {0} enables a user to set password of choice and remember their password unlike cloud services that do not store a user&apos;s passwords. {0} uses the concept of keyfile that does no matter at all. CyveZo is software that runs on things we just refer to as computing machines. CyveZo performs acts on our behalf while cloud services may not..
        /// </summary>
        public static string Blog_BAFESFW_Conclusion_Text4 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_Conclusion_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to While data-level encryption methods depend upon several parameters, and you definitely have the security aspect covered with CyveZo Outlook addin or GPG encryption cipher implemented for all email’s by design..
        /// </summary>
        public static string Blog_BAFESFW_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_SH1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to While a major company should rectify their technical implementation, presuming they should encrypt files on the server, but uploading plaintext copies of encrypted files. There could be any amount of reason; if they can show this breaches security..
        /// </summary>
        public static string Blog_BAFESFW_H1_SH1_Text10 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_SH1_Text10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The freedom to pat cloud services developers to abandon support responsibility and unless a user wants to be cooperative enough to sniff and over think how they work doesn’t quite cut it..
        /// </summary>
        public static string Blog_BAFESFW_H1_SH1_Text11 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_SH1_Text11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} protects all documents of several types and makes sure that the important documents and files don’t fall in the wrong hands. Privacy Option, simplicity and performance of {0} have got people’s ace competitors looking for elbowroom. Files encrypted with {0} can be shared and opened across Microsoft Windows platforms..
        /// </summary>
        public static string Blog_BAFESFW_H1_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_SH1_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} allows you to easily share Encrypted documents, files, and folders through mail and cloud storage services only with those with appropriate passwords. Instead of relying on cloud storage and sharing provider to protect a user&apos;s files, encryption ensures they remain protected even if a user makes the mistake of sharing them..
        /// </summary>
        public static string Blog_BAFESFW_H1_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_SH1_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One of the most powerful, standard and best free encryption lock is included in {0} that runs with most popular storage providers like Dropbox, ownCloud, Google Drive, Evernote, Microsoft Skydrive, and iCloud..
        /// </summary>
        public static string Blog_BAFESFW_H1_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_SH1_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} seamlessly integrates with Dropbox and users can protect Dropbox encryption by selecting a file and clicking on  {0} option stored inside their Dropbox folder.  {0} encrypted files can be easily accessed inside Dropbox app by using ‘decrypt option’ stored in context menu, web version of Dropbox..
        /// </summary>
        public static string Blog_BAFESFW_H1_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_SH1_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Millions of Dropbox Users have no idea about additional security layout and the threaten to data privacy. Following the bug, there is another security warning this week. Security experts have warned that encrypted Dropbox documents are at-risk of serious security issues following a backup server hack. Darkreading reported that a flaw in Dropbox’s two-factor authentication system has exposed users’ files to potential hackers. The company confirmed that information may have been exposed illegally..
        /// </summary>
        public static string Blog_BAFESFW_H1_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_SH1_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reorganize. What is going on at Dropbox security these days because after all the servers are from US that is under US Government and NSA.  What if cloud servers are breached and NSA knows that they could look into user files?. The only way forward is by encrypting your files before you upload it to the dropbox folder so that Government or hackers just can’t get into your confidential and sensitive documents. On December 18, Dropbox announced that it has hired Carnegie Mellon University cryptography professor Nadia Heninger to review its security; coincidentally, the hire comes mere days after the huge Snapchat data breach..
        /// </summary>
        public static string Blog_BAFESFW_H1_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_SH1_Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reassess. Governments may have had more direct involvement in the breaches than we&apos;ve been able to prove so far. NSA affair speaking tools for back-door in Microsoft products, that may directly compromise the security of a product..
        /// </summary>
        public static string Blog_BAFESFW_H1_SH1_Text8 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_SH1_Text8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recognize. There is a certain degree of faith that taking our own privacy into our own hands, that using strong encryption was something that was possible for never to compromise. If your cloud servers are in an NSA friendly country or country with pro data disclose policies, each government agency will censor the data from their own country to a knowledgeable motive. To further evaluate risk, it seems that a vulnerability lies in the implementation of two-factor authentication, as these attempts to compromise are not delegated to just ahead of time employees of organization. Indecisive, in light of the cloud, de-centralization may be the new buzzword..
        /// </summary>
        public static string Blog_BAFESFW_H1_SH1_Text9 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_SH1_Text9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Encryption So Simple &amp; Fast.
        /// </summary>
        public static string Blog_BAFESFW_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_SubHeading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End-to-end encryption solution.
        /// </summary>
        public static string Blog_BAFESFW_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quite often, people will be apprehensive while they see the word encryption for how on earth it synchronizes with CyveZo Software..
        /// </summary>
        public static string Blog_BAFESFW_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Its end-to-end encryption. Files encrypted with CyveZo can be stored and shared across a range of devices..
        /// </summary>
        public static string Blog_BAFESFW_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signature Detection..
        /// </summary>
        public static string Blog_BAFESFW_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data is Signed..
        /// </summary>
        public static string Blog_BAFESFW_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data-Byte is Validated..
        /// </summary>
        public static string Blog_BAFESFW_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H1_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private And Client Confidential Encryption.
        /// </summary>
        public static string Blog_BAFESFW_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H2_SH2_Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personal and sensitive corporate content privacy using encryption, also contributing to learning about personal and corporate security. Users have allowed the data to sit in cloud share, shifting concerns from outside to inside..
        /// </summary>
        public static string Blog_BAFESFW_H2_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H2_SH2_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The AES: Significance of 256 bits or 192 bits or 128 bits encryption level. When our encrypted data is leaked; that&apos;s a catastrophe. No evidently that information leak does not matter to anyone turned out to be true..
        /// </summary>
        public static string Blog_BAFESFW_H2_SH2_Text3 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H2_SH2_Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must learn about the implementation of AES patern, its reasons, why and current privacy and security and matters, Steganography. Yes, it isn&apos;t really quite as simple as that, but if you&apos;re interested, you must do there is a lot of information out there on all of the things people will do for you as well as protecting and hiding your data at the time of encryption..
        /// </summary>
        public static string Blog_BAFESFW_H2_SH2_Text4 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H2_SH2_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instead of turning to CyveZo to help safeguard your personal data, I have used data-centric protection that will is vulnerable, will lose control or your data might be compromised..
        /// </summary>
        public static string Blog_BAFESFW_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_BAFESFW_H2_SubHeading2", resourceCulture);
            }
        }
    }
}
