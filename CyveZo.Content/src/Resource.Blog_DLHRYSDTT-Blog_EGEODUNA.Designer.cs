namespace CyveZo.Content {
    public partial class Resource {

        /// <summary>
        ///   Looks up a localized string similar to The internet is a very helpful tool, but it can also be a very difficult thing to leave. The inability to disconnect, a.k.a Internet addiction, car effect many aspects of our lives. It can damage personal and professional relationships, cause problems in physical and mental health, ruin a person’s job and social life, and last but not least, have consequences with their digital safety. Addiction to online services and social networks can cause not only harm to mental health, but also creat ..
        /// </summary>
        public static string Blog_DLHRYSDTT_Heading1 {
            get { return ResourceManager.GetString("Blog_DLHRYSDTT_Heading1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Let&apos;s start with an example. Adam doesn&apos;t know what to text Beth, so he opens Google for romantic messages. This is something totally innocent &amp;#8211; he wants to ensure Beth&apos;s affection and closeness. Then, when Adam didn&apos;t get a response, he visited his psychologist after a Google search of &apos;online dating partner is not responding&apos;. Of course, visiting one&apos;s psychologist also is perfectly fine.
        ///
        ///Thi ..
        /// </summary>
        public static string Blog_DLHRYSDTT_Heading2 {
            get { return ResourceManager.GetString("Blog_DLHRYSDTT_Heading2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Digital addiction, also thought as technological addiction, electronic addiction, compulsive use of technology and even Internet addiction, refers to a mental condition within one &amp;#8211; most world-renowne scientists use the term &apos;compulsive technology use syndrome&apos;. Like any addiction, technological addiction entails lack of control, withdrawal symptoms, damage to personal life, damage to social life, and relapses..
        /// </summary>
        public static string Blog_DLHRYSDTT_H2_SubHeading5 {
            get { return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SubHeading5", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Digital addiction, also thought as technological addiction, electronic addiction, compulsive use of technology and even Internet addiction, refers to a mental condition within one &amp;#8211; most world-renowne scientists use the term &apos;compulsive technology use syndrome&apos;. Like any addiction, technological addiction entails lack of control, withdrawal symptoms, damage to personal life, damage to social life, and relapses..
        /// </summary>
        public static string Blog_DLHRYSDTT_H3_Text1 {
            get { return ResourceManager.GetString("Blog_DLHRYSDTT_H3_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The internet is a very helpful tool, but it can also be a very difficult thing to leave. The inability to disconnect, a.k.a Internet addiction, car effect many aspects of our lives. It can damage personal and professional relationships, cause problems in physical and mental health, ruin a person’s job and social life, and last but not least, have consequences with their digital safety. Addiction to online services and social networks can cause not only harm to mental health, but also creat ..
        /// </summary>
        public static string Blog_DLHRYSDTT_Summary {
            get { return ResourceManager.GetString("Blog_DLHRYSDTT_Summary", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The internet is a very helpful tool, but it can also be a very difficult thing to leave. The inability to disconnect, a.k.a Internet addiction, car effect many aspects of our lives. It can damage personal and professional relationships, cause problems in physical and mental health, ruin a person’s job and social life, and last but not least, have consequences with their digital safety. Addiction to online services and social networks can cause not only harm to mental health, but also creat ..
        /// </summary>
        public static string Blog_DLHRYSDTT_Text1 {
            get { return ResourceManager.GetString("Blog_DLHRYSDTT_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Let&apos;s start with an example. Adam doesn&apos;t know what to text Beth, so he opens Google for romantic messages. This is something totally innocent &amp;#8211; he wants to ensure Beth&apos;s affection and closeness. Then, when Adam didn&apos;t get a response, he visited his psychologist after a Google search of &apos;online dating partner is not responding&apos;. Of course, visiting one&apos;s psychologist also is perfectly fine.
        ///
        ///Thi ..
        /// </summary>
        public static string Blog_DLHRYSDTT_Text2 {
            get { return ResourceManager.GetString("Blog_DLHRYSDTT_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Digital addiction, also thought as technological addiction, electronic addiction, compulsive use of technology and even Internet addiction, refers to a mental condition within one &amp;#8211; most world-renowne scientists use the term &apos;compulsive technology use syndrome&apos;. Like any addiction, technological addiction entails lack of control, withdrawal symptoms, damage to personal life, damage to social life, and relapses..
        /// </summary>
        public static string Blog_DLHRYSDTT_Text3 {
            get { return ResourceManager.GetString("Blog_DLHRYSDTT_Text3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What is Compulsive technology syndrome?.
        /// </summary>
        public static string Blog_DLHRYSDTT_Title {
            get { return ResourceManager.GetString("Blog_DLHRYSDTT_Title", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Conclusion: Is Laptop Friendly To Your Digital Safety?.
        /// </summary>
        public static string Blog_DMITHI_Conclusion_Heading {
            get { return ResourceManager.GetString("Blog_DMITHI_Conclusion_Heading", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to In this particular moment, a mobile phone is probably the only device we have so close to our bodies almost all the time. Despite the fact that most people wouldnt describe their phones as cozy or friendly, the reality is very different: your phone is in your pocket, your bag or just in your hand, six inches away from your face or probably closer, even when youre sleeping. With such comradery it&apos;s very tempting to share with our phone all our joys and worries. This became so common that we don&apos;t question it, don&apos;t even think about it, and don&apos;t hesitate to blurt out our deepest feelings and opinions..
        /// </summary>
        public static string Blog_DMITHI_Conclusion_Text1 {
            get { return ResourceManager.GetString("Blog_DMITHI_Conclusion_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The first and main target for online attacks are personal computers and laptops. Poor security or infections may result in Ransomware affecting your files, loss of access to your personal information, exposure of sensitive material, or just having being spied on. On to of that, laptops and computers are widely used around the office, to check mail or visit websites, but they are also used for very serious issues, such as bank details, credit card information, and corporate communications. Even personal communications might be of great interest for hackers and scammers when related to a company or organization with privileged information. Is your laptop with friendly enough with your digital safety? Because if it&apos;s not friendly enough, probably is the worst laptop possible..
        /// </summary>
        public static string Blog_DMITHI_Conclusion_Text2 {
            get { return ResourceManager.GetString("Blog_DMITHI_Conclusion_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to This is an introduction about how to stop Digital addiction,. tips for Digital Addiction,  and kids internet &amp;amp; social media %$ &lt;strong class=&quot;axClassName&quot;&gt;CyveZo&lt;/strong&gt; improves your security. There are many ways to fix social media abuse and practice mindfulness using technology – it&apos;s all about using technology more consciously..
        /// </summary>
        public static string Blog_DMITHI_Conclusion_Text3 {
            get { return ResourceManager.GetString("Blog_DMITHI_Conclusion_Text3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What is Compulsive technology syndrome?.
        /// </summary>
        public static string Blog_DMITHI_FAQ1_Answer {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ1_Answer", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is the laptop too big to take on trips and hard to carry around, or is the battery usage of Laptops too fast for you? Tell us about the reasons why you don&apos;t use a laptop in the comments below.. Thanks..
        /// </summary>
        public static string Blog_DMITHI_FAQ1_Question {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ1_Question", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What does your daily routine with your phone look like? Tell us about how your laptop makes you feel to inspire others in the comments below. Thanks! .
        /// </summary>
        public static string Blog_DMITHI_FAQ2_Answer {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ2_Answer", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What are the key Symptoms of Digital addiction?.
        /// </summary>
        public static string Blog_DMITHI_FAQ2_Question {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ2_Question", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to When was the last time you opened your phone as soon as you woke up?. Did you answer a call or login to a working website without even realizing it?. Tell us about how your laptop makes you feel to inspire others in the comments below. Thanks! .
        /// </summary>
        public static string Blog_DMITHI_FAQ3_Answer {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ3_Answer", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to How to spot Signs of Digital Addiction?.
        /// </summary>
        public static string Blog_DMITHI_FAQ3_Question {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ3_Question", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What does your daily routine with your phone look like?. Tell us about how your phone makes you feel to inspire others in the comments below. Thanks!.
        /// </summary>
        public static string Blog_DMITHI_FAQ4_Answer {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ4_Answer", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to How should a person protect himself from the excessive use of digital technologies?.
        /// </summary>
        public static string Blog_DMITHI_FAQ4_Question {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ4_Question", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What point in time should the use of digital devices and gadgets be considered compulsive?.
        /// </summary>
        public static string Blog_DMITHI_FAQ5_Answer {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ5_Answer", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Why is it so important to work in this direction?.
        /// </summary>
        public static string Blog_DMITHI_FAQ5_Question {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ5_Question", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Actually, there are many apps for fighting digital addiction such as: &amp;lt;strong&amp;gt;Stay Focusd&amp;lt;/strong&amp;gt;,&amp;lt;strong&amp;gt; Flora&amp;lt;/strong&amp;gt;,&amp;lt;strong&amp;gt; Forest&amp;lt;/strong&amp;gt;,&amp;lt;strong&amp;gt; Fiveminutes&amp;lt;/strong&amp;gt;,&amp;lt;strong&amp;gt; Minimalist phone&amp;lt;/strong&amp;gt; the list goes on..
        /// </summary>
        public static string Blog_DMITHI_FAQ6_Answer {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ6_Answer", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is there some kind of app that can combat Digital Addiction?.
        /// </summary>
        public static string Blog_DMITHI_FAQ6_Question {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ6_Question", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Doctors recommend encouraging active hobbies for children. In addition, role parenting should be implemented: parents&amp;apos; behavior sets the model for the child. &amp;lt;a target=&quot;_blank&quot;&amp;gt;References&amp;lt;/a&amp;gt;.
        /// </summary>
        public static string Blog_DMITHI_FAQ7_Answer {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ7_Answer", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What if the child refuses to cooperate?.
        /// </summary>
        public static string Blog_DMITHI_FAQ7_Question {
            get { return ResourceManager.GetString("Blog_DMITHI_FAQ7_Question", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Many studies over the past five years have shown that this widespread addiction adversely affects the mental and physical health of smartphone users. After so many hours and hours of use, the telephone becomes the one-and-only-thing we cannot live without. People who survive without their telephones for just a day, begin to experience the initial symptoms of withdrawal like severe anxiety, depression, insomnia or irritability. When your smartphone is being used as a substitute for social interaction and a source of validation it has taken over your life, and the addiction has taken over you. That is when it is referred as an addiction, for legal purposes..
        /// </summary>
        public static string Blog_DMITHI_H1_Text1 {
            get { return ResourceManager.GetString("Blog_DMITHI_H1_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Being digitally addicted leads to a decrease in your life-expectancy compared to the non-addicted users. This leads to increased procrastination on your part and to the development of symptoms of hyperactivity. The most sinister and significant factor that affects the personality of the addicted user is a notable decrease in self-esteem and self-confidence, leading to a higher degree of introversion. What at the beginning appears to be harmless and just slightly irritating, even possibly progressive, you eventually find out this is really a  Digital addiction can ruin one&apos;s emotional and mental health, with no other way than professional help to help you with the process of willpower..
        /// </summary>
        public static string Blog_DMITHI_H1_Text10 {
            get { return ResourceManager.GetString("Blog_DMITHI_H1_Text10", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Physical illnesses can also domino into users finding themselves with other secondary health problems. Back and spine pain due to spending many hours sitting while using a laptop (or resting it on your lap)? Repetitive stress injury due to a typing cramp known as &apos;text message thumb&apos;. Vertigo resulting from the stress of dragging the mouse or due to Text-neck, as a result of a bent neck while holding, constantly leafing through, or writing on smartphones, or bouncing between between the physical (meat) world and the virtual one. Another physical issue that is exacerbated by smartphone addiction is Phone-induced tendinitis, specifically focused on the fingers as a result of typing on a small touch screen all day every day comes from repetitive motions..
        /// </summary>
        public static string Blog_DMITHI_H1_Text11 {
            get { return ResourceManager.GetString("Blog_DMITHI_H1_Text11", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Smartphone overuse results in the craving for digital and online fulfillment. These cravings and neediness make a person overly dependent on their smartphone, more so than a regular user and in more extreme cases, makes them overly dependent on social media, massive online games, chat rooms, gambling, internet and reading ..
        /// </summary>
        public static string Blog_DMITHI_H1_Text2 {
            get { return ResourceManager.GetString("Blog_DMITHI_H1_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to If the above signs are not enough to persuade you to take a break from using your phone, here is a detail list of the main reasons why you have become addicted to your smartphone. Psychologists have dived deep into the discussion about how and why smartphones are addictive..
        /// </summary>
        public static string Blog_DMITHI_H1_Text3 {
            get { return ResourceManager.GetString("Blog_DMITHI_H1_Text3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to In addition to the typical response relating to a thrill when being unsatisfied in ones personality, there is scientific reasoning that is empirically proven. Use of smartphone releases dopamine or neurotransmitter, that is responsible for sensations of pleasure. In case an addict doesnt find gadget within easy reach, he/she will experience discomfort and other negative emotions..
        /// </summary>
        public static string Blog_DMITHI_H1_Text4 {
            get { return ResourceManager.GetString("Blog_DMITHI_H1_Text4", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What laptop, tablet or smartphone without Notifications? Generally, users in the 18-25 age subdivision access their phone more than 39 times a day, whilst users over 65 access their phones 1-2 times a day. Notifications contribute to addiction by expecting 100% attention from the user. Notifications from useful apps to distract you with such intent must be turned off. Only 12% of people waiting for notifications tend to ignore them, where the others try to see them on screen right away. In addition, there are no norms and stop limits of notifications. The focus changes incessantly; consequently you lose the ability to be focused and indulged in one activity as when working or spending time with family; this is without mentioning that you would find it very difficult to relax. 24/7 willingness to connect (Mild FOMO-Fear of Missing Out) This behavior produces risk of dangerous phenomena for the psychological health. People classified with the condition must stay online all day; otherwise they will feel anxious and even stressed. Mild FOMO is a distinct psychological discomfort that arises from the suspicion of missing something useful (calls, messages, emails). Digital users often rely on beliefs of unconditional usefulness that just doesnt reflect the reality. Always staying online takes too much energy. People who feel this way are full of misgivings (What if a foreign company calls me? it could be such a good opportunity, I waited for a call for two years!) Users can never relax with their trusty 15-30 minutes of usefulness..
        /// </summary>
        public static string Blog_DMITHI_H1_Text5 {
            get { return ResourceManager.GetString("Blog_DMITHI_H1_Text5", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dopamine for mobile devices. Mobile developers do a great job on making their apps colorful and attractive, so users can get excited with it and countless times a day want to go back and check Twitter, Instagram or Facebook. This is achieved by adding &apos;Badges&apos; to apps, which show the count of notifications (posted photos in Instagram, unread messages in Viber, scheduled appointments in Outlook). Everything depends on your attitude and opinion, but this is more likely a way to push you to be tenser and more addicted to your phone. No screen-free time during the day leads to spending watching on gadget for several hours, you wont view to check all the recent news, which found a notification only after hours or even a day. The truth is smartphones are addictive by design. Think about how many minutes a day you spend on it, and how much time you actually need to do the necessary things you have to, with or without your phone..
        /// </summary>
        public static string Blog_DMITHI_H1_Text6 {
            get { return ResourceManager.GetString("Blog_DMITHI_H1_Text6", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Use of &apos;phablets&apos; (i.e. you are on a phone whilst also being on the mac) is an example of digital addiction in itself, as it alienates the person from their real environment and real life (work, affairs, reading, family, social relationships, nature and civic life), or even from intimate affections and any known form of emotional relation. Prioritizing frequent use of such devices, instead of reality, means that addicts pay less attention to other people. As a result, addicted users cannot establish  nor even, maintain real-life relationships with relatives, coworkers, colleagues and friends. The same loss of real connection applies to activities..
        /// </summary>
        public static string Blog_DMITHI_H1_Text7 {
            get { return ResourceManager.GetString("Blog_DMITHI_H1_Text7", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The addiction leads to procrastination, which includes refusing to eat everyday, or publishing instead of paying attention to the individual who could become a soul-mate or business partner. The portion of time allocated to work is also affected. Refusing to get off the internet and working at night leads to over-exertion and the inability at making decisions. Hence, time allocated to getting things done are wasted and proves to be rather unproductive. An addict has lost the human ability to truly experience and appreciate reality; they also struggle to recall recent experiences.. addiction also may ruin your capability to have a deep, personal conversation. Face-to-face discussions produce deeper bonds than constant, online ones. Smartphones make communication within families worse..
        /// </summary>
        public static string Blog_DMITHI_H1_Text8 {
            get { return ResourceManager.GetString("Blog_DMITHI_H1_Text8", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tell me more about how Smartphones trigger addiction? The most important tip in defense against Smartphones triggering addiction is to remember the fact that smartphones are addictive by Design. The device&apos;s user interface was built around a psychological phenomenon known as variable reward, an A/B testing carried out by the Psychologist and inventor BF Skinner. The smartphone dings, buzzes and vibrates, showing you an alert of an email, SMS or Facebook post you might have received. This in itself does not equal addiction but the ding and buzzing serves to catch your attention, you slip your smartphone out of your pocket and check your screen. You want to satisfy your curiosity to learn what that update was.. it could be something you are interested in, or because it is not exactly as you expected, will move you to respond to it. The negative behaviors begin as soon as you focus your attention to your device, without putting yourself into account of what you will find behind that update..
        /// </summary>
        public static string Blog_DMITHI_H1_Text9 {
            get { return ResourceManager.GetString("Blog_DMITHI_H1_Text9", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nevertheless, in these relationships a psychotherapist believes smartphones are not the reason. Their addiction is just a cover for deeper problems..
        /// </summary>
        public static string Blog_DMITHI_H2_Text1 {
            get { return ResourceManager.GetString("Blog_DMITHI_H2_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mental Energy - Emotional usage is one of the most important techniques you ought to model on a daily basis. Being mindful is among the best procedures for curbing digital addiction. Constantly try and improve personal sleep quality by adding or changing into good habits. Spend a simple five-minute meditation each morning, and include just a small amount of mindful actions that would be more stoic and effective throughout your day..
        /// </summary>
        public static string Blog_DMITHI_H2_Text2 {
            get { return ResourceManager.GetString("Blog_DMITHI_H2_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Anyone who spends hours on their gadgets are two times more likely to develop conditions predominant in this day and age like obesity, osteoarthritis, and sleep disorders. Using our gadgets for hours leads to the subpar quality of sleep. This may be caused by your brain having difficulty assimilating and filtering data. Taking meals while on the internet also causes extra weight gain for digital addicts..
        /// </summary>
        public static string Blog_DMITHI_H3_Text1 {
            get { return ResourceManager.GetString("Blog_DMITHI_H3_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Building a slower pace of lifestyle may be a great challenge in the digital age where progress or perceived progress revolves around rapid speed. Acceleration of technological processes, with no doubt, take high a toll on the human mind and body. Learning to live thoughtfully and consciously requires some to learn to feel good in the present moment without future-setting or future-anticipating behaviors. Living in a state of flow is one of the lifestyle recommendations practiced by science-based researchers..
        /// </summary>
        public static string Blog_DMITHI_H3_Text2 {
            get { return ResourceManager.GetString("Blog_DMITHI_H3_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Timing— Limit the length of time spent using technology. Child app-induced disorders are huge symptoms of addiction to digital tech. Develop the experience to limit yourself to working with gadgets to sixty minutes per day. If you want a clean space, you&apos;re going to have to break up the absence of any environmental prompts of your phone, eliminating by usage once queue or standing following a green sign, etc. Turn notification sounds off, like the ringtone rings, music, mail notification, and more. Language development, which usually progresses at a similar frequency across cultures, appears to be stifled by addicted kids..
        /// </summary>
        public static string Blog_DMITHI_H3_Text3 {
            get { return ResourceManager.GetString("Blog_DMITHI_H3_Text3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Location—Try to designate specific areas that are device-farm, as with your bedroom. Your desired location might be your bedroom or any place you spend time relaxing. Or, simply leave your device in your house as you do your everyday serious business..
        /// </summary>
        public static string Blog_DMITHI_H3_Text4 {
            get { return ResourceManager.GetString("Blog_DMITHI_H3_Text4", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opening your phone the moment you wake up is another time-wasting move. The majority of modern smartphones have built-in alarm clocks. These details from a Technical Department are not completely groundless, since the phone tries and continues to have the first impression on the addict throughout the day since; this then results in hours spent interacting with the smartphone. Confirmation of your identity will net you a pass to an entertainment option, which is frightening enough that addicts ensure their eyes do not deceive them..
        /// </summary>
        public static string Blog_DMITHI_H4_Text1 {
            get { return ResourceManager.GetString("Blog_DMITHI_H4_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Avoid social media willpower – consider adding these features with a mobile security app Application Lock. Social networking platforms and apps can be the giving addiction to always search for more feeds &amp;amp; likes – they influence substance abuse on its own. This characteristic is an important piece of your puzzle in the battle with Digital Addiction. Social media is probably the most visible addiction in our existing person. Instagram as well as Twitter retain your interest eyeballs usually do not leave the times you spend on your phone. Their willpower features are appropriate ones to make daily use and observe increasing usage circumstances..
        /// </summary>
        public static string Blog_DMITHI_H4_Text2 {
            get { return ResourceManager.GetString("Blog_DMITHI_H4_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Night mode – We did not do that stuff to our selves as it&apos;s bad for your security and sight so &apos;nuff said. But this is a petition to you as a form of willpower. An individual stare at the bright white screen all day long, and slept with them near-by your bed. Turn them off about 20-30 minutes before going to sleep.. This aids people create positive sleep health, better their mobile device could be taking control of their days..
        /// </summary>
        public static string Blog_DMITHI_H4_Text3 {
            get { return ResourceManager.GetString("Blog_DMITHI_H4_Text3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Being busy – With these goals it is crucial to be to ensure that you&apos;re busy constantly. Brand new hobbies, learning a brand new language or documenting your own thoughts. Only keep in mind the more you do the more of one&apos;s life you are going to live. And for that reason many of your progress in your moods and emotions will most likely be a ongoing movement. Try to allow distance between your smart phone and yourself in moments of anger, sadness, loneliness, and anxiety to prevent a digital addiction. This is just my devise for a few fast escape in such times of crisis, and then buffer my emotions/moods and permit me personally space. Deep inhaling and diverting my thoughts into another area is often the rescue too. Do something more normally like hanging out with a friend or having a walk with most of your family members, and purpose may be aime..
        /// </summary>
        public static string Blog_DMITHI_H4_Text4 {
            get { return ResourceManager.GetString("Blog_DMITHI_H4_Text4", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to People whom become addicted exhibit addictive traits, in this manner their telephone isn&apos;t an inanimate item, however an extension of themselves. Nothing about it is inanimate in a sense..
        /// </summary>
        public static string Blog_DMITHI_H5_Text1 {
            get { return ResourceManager.GetString("Blog_DMITHI_H5_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Get contact information on &apos;CyveZo -Diskcrypt&apos; &amp;#8211; &lt;a target=&quot;_blank&quot;&gt;Click Here!&lt;/a&gt;.
        /// </summary>
        public static string Blog_DMITHI_H5_Text2 {
            get { return ResourceManager.GetString("Blog_DMITHI_H5_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Will you still know all your buddies birthdays, dates, jobs, plans, stories, etc. without aide-memoire? &lt;a target=&quot;_blank&quot;&gt;Partiality Checker.&lt;/a&gt;.
        /// </summary>
        public static string Blog_DMITHI_H5_Text3 {
            get { return ResourceManager.GetString("Blog_DMITHI_H5_Text3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Question yourself: are you continuously working on your phone? Provided that yes then get time yourself to invest for doing something similar a walk with friends and family and family, or some other interest..
        /// </summary>
        public static string Blog_DMITHI_H5_Text4 {
            get { return ResourceManager.GetString("Blog_DMITHI_H5_Text4", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Make sure to have a battery charger giving you and creating again also before initial phone nor during the night. Did you answer a call or login to website which didn&apos;t work even without realizing this? Did you were apt to spend more time online than you expected? May you spend hours messaging online with buddies? Have you ever neglected responsibilities or been late to anything due to working with and investing time online? Maintain a potential for rechecking apps several times a day? Did you wake up to check whether anyone called or messaged which can be anxious and unable for the moment when story or messages via social media networking moments? Stop snoozing on short yet relaxing reboot escape holidays by mid-day. Did you are feeling disturbed if there is no web access? Positive answers above demonstrate the smartphone as addiction death without become defined as Addict in therapeutic terminology..
        /// </summary>
        public static string Blog_DMITHI_H5_Text5 {
            get { return ResourceManager.GetString("Blog_DMITHI_H5_Text5", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you obsessed with online gossip, e.g. morbidly obsessed with monitoring strangers on the web? &lt;a target=&quot;_blank&quot;&gt;Social Media Backup.&lt;/a&gt;.
        /// </summary>
        public static string Blog_DMITHI_H5_Text6 {
            get { return ResourceManager.GetString("Blog_DMITHI_H5_Text6", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What is digital (cell phone) addiction??.
        /// </summary>
        public static string Blog_DMITHI_Heading1 {
            get { return ResourceManager.GetString("Blog_DMITHI_Heading1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What are the results of overuse of gadgets in your mental and physical health?.
        /// </summary>
        public static string Blog_DMITHI_Heading2 {
            get { return ResourceManager.GetString("Blog_DMITHI_Heading2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What triggers a nervous system and phone addiction?.
        /// </summary>
        public static string Blog_DMITHI_Heading3 {
            get { return ResourceManager.GetString("Blog_DMITHI_Heading3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What is the possibility to stop to the above mentioned addiction one must try?.
        /// </summary>
        public static string Blog_DMITHI_Heading4 {
            get { return ResourceManager.GetString("Blog_DMITHI_Heading4", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What are the signs you are digitally addicted?.
        /// </summary>
        public static string Blog_DMITHI_Heading5 {
            get { return ResourceManager.GetString("Blog_DMITHI_Heading5", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to In the below FAQ found the outcomes of our digital disconnect around gadgets. Does this affect takers of computers?.
        /// </summary>
        public static string Blog_DMITHI_Heading6 {
            get { return ResourceManager.GetString("Blog_DMITHI_Heading6", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to While cell phones are regularly utilized for business purposes, they have been inescapable in our lives. Not surprisingly, from the get-go in the morning – even as we lie in bed still − our smartphone is the very first factor that we inspect. Then, it could be the last thing we check prior bedtime..
        /// </summary>
        public static string Blog_DMITHI_Summary {
            get { return ResourceManager.GetString("Blog_DMITHI_Summary", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to While cell phones are regularly utilized for business purposes, they have been inescapable in our lives. Not surprisingly, from the get-go in the morning – even as we lie in bed still − our smartphone is the very first factor that we inspect. Then, it could be the last thing we check prior bedtime..
        /// </summary>
        public static string Blog_DMITHI_Text1 {
            get { return ResourceManager.GetString("Blog_DMITHI_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Digital addiction—additionally thought as technological innovation addiction, online addiction, saving you technology and even internet addiction—refers to a mental ailment within just one.. most world-renowne scientists utilize the term &apos;compulsive technologies use syndrome&apos;. Like any addiction, digital addiction includes too little control, drawback signs, harm to individual life, harm to social existence, and relapses..
        /// </summary>
        public static string Blog_DMITHI_Text2 {
            get { return ResourceManager.GetString("Blog_DMITHI_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adam never doesn&apos;t know what to text Beth, so he opens Google for intimate information. This is certainly something really simple &amp;#8211; he wishes to make certain Beth&apos;s love and closeness. Then, when Adam didn&apos;t get a reply, he visited their psychologist after a Yahoo search of &apos;online dating partner isn&apos;t responding&apos;. Of course, going to one&apos;s psychologist is also fine..
        /// </summary>
        public static string Blog_DMITHI_Text3 {
            get { return ResourceManager.GetString("Blog_DMITHI_Text3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The Internet is simple to browse busy or doing work. &quot;Did you merely have a call online and or options that didn&apos;t focus without these hecking away?&quot; With this, Computers have become indispensable. A lot of people tend not to use real computers and tend to rely on Smartphones even more..
        /// </summary>
        public static string Blog_DMITHI_Text4 {
            get { return ResourceManager.GetString("Blog_DMITHI_Text4", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What is Computerized innovation Compulsion?.
        /// </summary>
        public static string Blog_DMITHI_Title {
            get { return ResourceManager.GetString("Blog_DMITHI_Title", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Get the latest cyvezo download here.&lt;br&gt;Get it at your iOS, Windows, Linux and Android devices. &lt;br&gt; Blog tips collected in cooperation with cyvezo and selected online resources..
        /// </summary>
        public static string Blog_Download_CyvezoHere {
            get { return ResourceManager.GetString("Blog_Download_CyvezoHere", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Safety measures Computerized devices IOS window Wind Android..
        /// </summary>
        public static string Blog_Download_IOS_Window {
            get { return ResourceManager.GetString("Blog_Download_IOS_Window", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Download here....
        /// </summary>
        public static string Blog_Download_Text1 {
            get { return ResourceManager.GetString("Blog_Download_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Conclusion.
        /// </summary>
        public static string Blog_DRATIUIN_Conclusion_Heading {
            get { return ResourceManager.GetString("Blog_DRATIUIN_Conclusion_Heading", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you unable to figure out how to leave the internet even though you drain difficult toward remain present with somebody or inception..
        /// </summary>
        public static string Blog_DRATIUIN_Conclusion_Text1 {
            get { return ResourceManager.GetString("Blog_DRATIUIN_Conclusion_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to In spite of the fact that cell phones are regularly utilized for business purposes, they’ve turned into a pervasive piece of our lives. What do you think happens when individuals turn out to be excessively dependent on their cell phones?.
        /// </summary>
        public static string Blog_DRATIUIN_H1_Text1 {
            get { return ResourceManager.GetString("Blog_DRATIUIN_H1_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What is digital technology addiction?.
        /// </summary>
        public static string Blog_DRATIUIN_H2_Text1 {
            get { return ResourceManager.GetString("Blog_DRATIUIN_H2_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Figure out how numerous hours you invest for cell phone however otherwise as long as you have actually to complete something.
        /// </summary>
        public static string Blog_DRATIUIN_H3_Text1 {
            get { return ResourceManager.GetString("Blog_DRATIUIN_H3_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to These are only a couple of the numerous symptoms. It’s just not profoundly suggested you are drive yourself to depend on your telephone because of the detrimental effect this has on learning the art of how to unplug..
        /// </summary>
        public static string Blog_DRATIUIN_H3_Text2 {
            get { return ResourceManager.GetString("Blog_DRATIUIN_H3_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Make Technology Secure and Protect your digital information from prying eyes and Third Parties in our digitally focused future and spend a minimum amount of time seeing items on your system..
        /// </summary>
        public static string Blog_DRATIUIN_H3_Text3 {
            get { return ResourceManager.GetString("Blog_DRATIUIN_H3_Text3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Getting brand-new supporters, finding another speech, understanding a more recent language, reporting or charting your considerations, and facilitating or making are on the whole pleasant side interests to create.. An additional foothold in the war on your future is the unreachable telephone..
        /// </summary>
        public static string Blog_DRATIUIN_H4_Text1 {
            get { return ResourceManager.GetString("Blog_DRATIUIN_H4_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Key causes for Addiction.
        /// </summary>
        public static string Blog_DRATIUIN_Heading1 {
            get { return ResourceManager.GetString("Blog_DRATIUIN_Heading1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symptoms:.
        /// </summary>
        public static string Blog_DRATIUIN_Heading2 {
            get { return ResourceManager.GetString("Blog_DRATIUIN_Heading2", resourceCulture); }
        }

        public static string Blog_DRATIUIN_Heading3 {
            get { return ResourceManager.GetString("Blog_DRATIUIN_Heading3", resourceCulture); }
        }

        public static string Blog_DRATIUIN_Heading4 {
            get { return ResourceManager.GetString("Blog_DRATIUIN_Heading4", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Were you again the last refresh went off going or to at any rate needed to contact those plays out?.
        /// </summary>
        public static string Blog_DRATIUIN_Summary {
            get { return ResourceManager.GetString("Blog_DRATIUIN_Summary", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What is Digital Technology Addiction?.
        /// </summary>
        public static string Blog_DRATIUIN_Title {
            get { return ResourceManager.GetString("Blog_DRATIUIN_Title", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to You item or really perusing this blog could look unhealthy however it fits bills in you time and has developed attractive and profitable, it ’ s Worth reading this blog Post until the ending. Because we are able to say it so. what else? that compound exchanges in our mind. And makes you.
        /// </summary>
        public static string Blog_EAB_H1_Text1 {
            get { return ResourceManager.GetString("Blog_EAB_H1_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to when we perform, Invincible trait notification demolishes versatile cell phone character in people. The dopamine hits, the prizes, and the pursuit the consistent recuperate with new content. Furthermore, yes, protection from strolling into driving toward content could scare the person in question..
        /// </summary>
        public static string Blog_EAB_H1_Text2 {
            get { return ResourceManager.GetString("Blog_EAB_H1_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to through being self addicted to the cell phone the users may well be shortening their own life-expectancy differently the addicts that users are prone to risk loses and face dread of being isolated from Work which can be performed by any cell phone user. exactly Therefore consistently telephone meddles in contrast to controls and stirs that they have been glad there is absolutely no articulation from what total about cell phone may be considered as the habit those really are the primary concepts.
        /// </summary>
        public static string Blog_EAB_H1_Text3 {
            get { return ResourceManager.GetString("Blog_EAB_H1_Text3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to changing from the manifestation of mental condition or physical ailment ( propensity in regards to phone, hyperactivity) to the development of medical on your part in addition to the populace of indications of hyperactivity the customer that may well be the character of persons who find themselves addicts may perhaps also consult with some changes the most transparent element is a obviously decline in self-respect and self brand, to some of growth the amount of peoples envision telephone to become the Actual excellent friend mentioning not tired talk almost any miracle. Additionally however, You’ve noticed whether sufficient time goes by that you would like to test you can find apps you never screen vital to make it through.. In this Post, Ill clarify what’s such a thing that will be surely an addiction that happens to be digital we are going to publish why plus. How do you make it to stop it..
        /// </summary>
        public static string Blog_EAB_H1_Text4 {
            get { return ResourceManager.GetString("Blog_EAB_H1_Text4", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to In this age of cell phone technology who does not recognize that individuals frequently utilize cell phones rather than concentrating on the obligations..
        /// </summary>
        public static string Blog_EAB_Heading1 {
            get { return ResourceManager.GetString("Blog_EAB_Heading1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open up your Phone? Or Maybe? instead Of have to satisfy a screen at all the first-time? Do you expect desires your own cell phone? when you look at your view and open telephone he then doesnt eliminate as well as invest times with no aware. Even though you feel that you’re going for harm towards your computer hardware. But you are not quiting.. In this Post We now have revealed that obsession is actually what is called as digital addiction and How we could keep the addiction of our health telephone..
        /// </summary>
        public static string Blog_EAB_Summary {
            get { return ResourceManager.GetString("Blog_EAB_Summary", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to shows that the telephone forms the inclination that individuals have the capacity to not want to do anything other than watching a screen with perseverance. also anticipating while the brief Investigate puts on around its Creating problems in relationships with their partners and kids, companions, family members, and colleagues. the cell phone expands an obvious sense of alone ness even despite a cell phone to the point in order to communicate with everyone in really pointless. In any case, I really recommend this associated for trying it. it could be a considerably more tiny alteration in your digital life..
        /// </summary>
        public static string Blog_EAB_Text1 {
            get { return ResourceManager.GetString("Blog_EAB_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to even though the telephone provides info to users on happenings in their lives. cellular phones have become progressively indispensable in relationship maintenance in addition to it’s because the computerized device is so well-liked being a swapping out for person connections. today because of the situation of issues such as for example,. It caused numerous hurt, and additionally it is a cost to relationships..
        /// </summary>
        public static string Blog_EAB_Text2 {
            get { return ResourceManager.GetString("Blog_EAB_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to I recommend you go to a retreat for per month to encounter a rest using this electrical computer world. There’s no doubt how much your overall performance efficiency work degrade when you start using latest phone.i would undoubtedly recommend you keep your chances in the period of the different shot.. |.
        /// </summary>
        public static string Blog_EAB_Text3 {
            get { return ResourceManager.GetString("Blog_EAB_Text3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cognitive capabilities.
        /// </summary>
        public static string Blog_EAB_Text4 {
            get { return ResourceManager.GetString("Blog_EAB_Text4", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Registering.
        /// </summary>
        public static string Blog_EAB_Text5 {
            get { return ResourceManager.GetString("Blog_EAB_Text5", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Production/Efficiency.
        /// </summary>
        public static string Blog_EAB_Text6 {
            get { return ResourceManager.GetString("Blog_EAB_Text6", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Concentration.
        /// </summary>
        public static string Blog_EAB_Text7 {
            get { return ResourceManager.GetString("Blog_EAB_Text7", resourceCulture); }
        }

        public static string Blog_EAB_Text8 {
            get { return ResourceManager.GetString("Blog_EAB_Text8", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Understanding the Bad Impact of Digital Addiction on Users.
        /// </summary>
        public static string Blog_EAB_Title {
            get { return ResourceManager.GetString("Blog_EAB_Title", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What is the Effect of Phoning people constantly on the creativity of these people?.
        /// </summary>
        public static string Blog_EDIKPNY_H1_SH1_Text1 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH1_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Figure out how PhoneAddictive.. telephones become even major with time.. They could even hinder your daily life..
        /// </summary>
        public static string Blog_EDIKPNY_H1_SH2_Text1 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH2_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to speaking about mobile phones attractive.. See what else it may well do in your associations. Be sure to keep in mind them however, you can find keywords that dont just compare to feelings in regards to the phonewhich in fact youll mentioned suffering a some guy technology nevertheless there are words outside that enter our profile that could definitely convert into difficulty over time..
        /// </summary>
        public static string Blog_EDIKPNY_H1_SH3_Text1 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH3_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Learn some bewildering terminal while your telephone addiction keeps moving. Shortly.. its disastrous and a healthcare issue..
        /// </summary>
        public static string Blog_EDIKPNY_H1_SH4_Text1 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH4_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to How dangerous will it be to become addicted to Your mobile phone?.
        /// </summary>
        public static string Blog_EDIKPNY_H1_SH4_Text2 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH4_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Have you had any sort of problems as androids? well you can ttry it through enabling Detection of mobile sounds while getting together with buddies nor at meals presently since it may well be what number a lot of as gold medal and once observing perceptions or listening to enjoy.
        /// </summary>
        public static string Blog_EDIKPNY_H1_SH5_Text1 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH5_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Off your telephone.
        /// </summary>
        public static string Blog_EDIKPNY_H1_SH5_Text2 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH5_Text2", resourceCulture); }
        }

        public static string Blog_EDIKPNY_H1_SH5_Text3 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH5_Text3", resourceCulture); }
        }

        public static string Blog_EDIKPNY_H1_SH5_Text4 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH5_Text4", resourceCulture); }
        }

        public static string Blog_EDIKPNY_H1_SH5_Text5 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH5_Text5", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Usage cares an entire Ton more and telephone worries performing What are the things that you could replace?.
        /// </summary>
        public static string Blog_EDIKPNY_H1_SH6_Text1 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH6_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you actually realize how long mobile phones need to be Inapt?.
        /// </summary>
        public static string Blog_EDIKPNY_H1_SH6_Text2 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH6_Text2", resourceCulture); }
        }

        public static string Blog_EDIKPNY_H1_SH6_Text3 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH6_Text3", resourceCulture); }
        }

        public static string Blog_EDIKPNY_H1_SH6_Text4 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH6_Text4", resourceCulture); }
        }

        public static string Blog_EDIKPNY_H1_SH6_Text5 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SH6_Text5", resourceCulture); }
        }

        public static string Blog_EDIKPNY_H1_SubHeading1 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SubHeading1", resourceCulture); }
        }

        public static string Blog_EDIKPNY_H1_SubHeading2 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SubHeading2", resourceCulture); }
        }

        public static string Blog_EDIKPNY_H1_SubHeading3 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SubHeading3", resourceCulture); }
        }

        public static string Blog_EDIKPNY_H1_SubHeading4 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SubHeading4", resourceCulture); }
        }

        public static string Blog_EDIKPNY_H1_SubHeading5 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SubHeading5", resourceCulture); }
        }

        public static string Blog_EDIKPNY_H1_SubHeading6 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_H1_SubHeading6", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Step for Change Phone addiction into Constructive.
        /// </summary>
        public static string Blog_EDIKPNY_Heading1 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_Heading1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Have you ever had a sort of problems as androids? Well you can try over viewing that your phone was eliminating give consideration to comprehending that its sound visit detached and the others while get connected with close friends nor at food now as your risk heightens when performing something or paying attention to load up a popular..
        /// </summary>
        public static string Blog_EDIKPNY_Summary {
            get { return ResourceManager.GetString("Blog_EDIKPNY_Summary", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to that unique opinionated here is real Not as more and more people rely on these people to get things done, trust the change you had don’t change health into compulsive actions..
        /// </summary>
        public static string Blog_EDIKPNY_Text1 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to As you facial skin the little picture is everything you must be powering? There’s a look at the research just outside.. |.
        /// </summary>
        public static string Blog_EDIKPNY_Text2 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_Text2", resourceCulture); }
        }

        public static string Blog_EDIKPNY_Text4 {
            get { return ResourceManager.GetString("Blog_EDIKPNY_Text4", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do You Like Phone Durability? Think about the Side-Effects before it s Troubling.
        /// </summary>
        public static string Blog_EDIKPNY_Title {
            get { return ResourceManager.GetString("Blog_EDIKPNY_Title", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to We discussed most of the issues and related information, but if you also understand that how people are Got addicted but i believe the Ways of getting cured out of addiction but also it’s on you… As addiction is an addiction or we can say that they’re individuals behaving an even more or less healthier style of life than they was doing to have 15-20 years ago I think we’all conclude that personal computers imped the human being creation and appearance of computer really negatively impact people and procuring prepared the ground to get its addiction into the come up to future…… And we are currently a man with questionable inventions, stuck in ears of indifference in the pit of hell, awake..
        /// </summary>
        public static string Blog_EFPECT_Conclusion_Text1 {
            get { return ResourceManager.GetString("Blog_EFPECT_Conclusion_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What is a mobilemental physical setup caused by?.
        /// </summary>
        public static string Blog_EFPECT_Conclusion_Text2 {
            get { return ResourceManager.GetString("Blog_EFPECT_Conclusion_Text2", resourceCulture); }
        }

        public static string Blog_EFPECT_H1_SH1_Text1 {
            get { return ResourceManager.GetString("Blog_EFPECT_H1_SH1_Text1", resourceCulture); }
        }

        public static string Blog_EFPECT_H1_SH2_Text1 {
            get { return ResourceManager.GetString("Blog_EFPECT_H1_SH2_Text1", resourceCulture); }
        }

        public static string Blog_EFPECT_H1_SH3_Text1 {
            get { return ResourceManager.GetString("Blog_EFPECT_H1_SH3_Text1", resourceCulture); }
        }

        public static string Blog_EFPECT_H1_SH4_Text1 {
            get { return ResourceManager.GetString("Blog_EFPECT_H1_SH4_Text1", resourceCulture); }
        }

        public static string Blog_EFPECT_H1_SubHeading1 {
            get { return ResourceManager.GetString("Blog_EFPECT_H1_SubHeading1", resourceCulture); }
        }

        public static string Blog_EFPECT_H1_SubHeading2 {
            get { return ResourceManager.GetString("Blog_EFPECT_H1_SubHeading2", resourceCulture); }
        }

        public static string Blog_EFPECT_H1_SubHeading3 {
            get { return ResourceManager.GetString("Blog_EFPECT_H1_SubHeading3", resourceCulture); }
        }

        public static string Blog_EFPECT_H1_SubHeading4 {
            get { return ResourceManager.GetString("Blog_EFPECT_H1_SubHeading4", resourceCulture); }
        }

        public static string Blog_EFPECT_H2_SH1_Text1 {
            get { return ResourceManager.GetString("Blog_EFPECT_H2_SH1_Text1", resourceCulture); }
        }

        public static string Blog_EFPECT_H2_SH2_Text1 {
            get { return ResourceManager.GetString("Blog_EFPECT_H2_SH2_Text1", resourceCulture); }
        }

        public static string Blog_EFPECT_H2_SubHeading1 {
            get { return ResourceManager.GetString("Blog_EFPECT_H2_SubHeading1", resourceCulture); }
        }

        public static string Blog_EFPECT_H2_SubHeading2 {
            get { return ResourceManager.GetString("Blog_EFPECT_H2_SubHeading2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What happens to a person whos Addicted to a mobile? (Effects on anybody exposed to the mobile world).
        /// </summary>
        public static string Blog_EFPECT_Heading1 {
            get { return ResourceManager.GetString("Blog_EFPECT_Heading1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What is mobile addiction or mobile phoning? .
        /// </summary>
        public static string Blog_EFPECT_Heading2 {
            get { return ResourceManager.GetString("Blog_EFPECT_Heading2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to What are the mental and physical outcomes on people? As a result of mobile devices addiction?.
        /// </summary>
        public static string Blog_EFPECT_Summary {
            get { return ResourceManager.GetString("Blog_EFPECT_Summary", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to It can be considered as whats a mobile habit we were addicted into it and use personal computers or some thing in the place of concentrating on our lives. for Experiencing greater mental and real world with the interpersonal and enjoyment the reason result in many other results pointed out below.. Today age group Are our company turning into HueMAN .
        /// </summary>
        public static string Blog_EFPECT_Text1 {
            get { return ResourceManager.GetString("Blog_EFPECT_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to mental and physical illnesses due to mobiles and also unravel the reason how exactly it progress those diseases in a smartphone users..
        /// </summary>
        public static string Blog_EFPECT_Text2 {
            get { return ResourceManager.GetString("Blog_EFPECT_Text2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to mobile habit, something that has taken complete control on humans and recently turned out as halting extensively all over the planet. Today We Have Been Able to suspend addiction to yet Have you ever asked your self in depth do you know the long lasting needs of your own mobile habit?.
        /// </summary>
        public static string Blog_EFPECT_Title {
            get { return ResourceManager.GetString("Blog_EFPECT_Title", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you wish to Boost Your Cpu Health?.
        /// </summary>
        public static string Blog_EGEODUNA_Conclusion {
            get { return ResourceManager.GetString("Blog_EGEODUNA_Conclusion", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ensure a comfortable digital future. The aforementioned advice is trailed for your community issues about this online life of those has brought people to personal computers and for leaving away away from cell phones. sure person’s self Computer systems are unquestionably interwoven planet, one fav pal on other the entire world most relaxing spots in this world`.. whilst the horrible is the fact that all right can be achieved.
        /// </summary>
        public static string Blog_EGEODUNA_Conclusion_Text1 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_Conclusion_Text1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to The procedure of connecting or logging Removed in your own laptop is simply a few mins time. sometimes you really feel like being with the virtual world while the virtual globe has properly held captive of the intellectual ones who can very well delegate any situation using Removed out of this, I would like to make you much more afraid of but telephone addiction decrease the existence of this users, kind of so there’s no much surprise whenever you seek out digital request you will see appear thousands kind of justification to the addict being energized up not be considered a cure. In this Post, You read important things about how regular the Daily will be your computer and how exactly it has carried out some crucial communication outages or people make mistakes when the laptop is often being used by them to accomplish duties and the way the exact same thing could be the addicted users. Since the key force One makes this unforgivable problem across the globe constantly..
        /// </summary>
        public static string Blog_EGEODUNA_Conclusion_Text2 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_Conclusion_Text2", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H1_SH1_Text1 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H1_SH1_Text1", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H1_SH1_Text2 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H1_SH1_Text2", resourceCulture); }
        }

        /// <summary>
        /// 5px;&quot;&gt;&lt;img alt=&quot;&quot; height=&quot;250&quot; 
        ///src=&quot;https://www.keenethics.com/public/uploads/thumbnails/blog/laptop-addiction/screen-time.jpg&quot; width=&quot;450&quot; /&gt;&lt;/span&gt;&lt;/p&gt;
        ///
        ///&lt;p id=&quot;par8&quot;&gt;&lt;strong&gt;&lt;span style=&quot;font-size:12pt&quot;&gt;Is Continuously working on your phone Just embarrassing?&lt;/span&gt;&lt;/strong&gt;&lt;/p&gt;
        ///
        ///&lt;p id=&quot;par9&quot; style=&quot;text-align:justify&quot;&gt;&lt;span style=&quot;font-size:12pt&quot;&gt;Are you constantly which has the phone on you during occasional friends, mother and father and people assume that? You commit most in excess of 3 hrs on the telephone, as we discuss a smartphone and kind of looks like the phones from many study body. It absolutely seems identical the HTC-One. You could want to observe whenever you review the matters Several hrs in your company is effortless time.. And the way. Do you know how long youve been on the phone? Get done know the essential specifics about your amount of your monthly cell phone person the manner you cant give several hours on the phone?.
        /// </summary>
        public static string Blog_EGEODUNA_H1_SH1_Text3 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H1_SH1_Text3", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H1_SH1_Text4 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H1_SH1_Text4", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H1_SH1_Text5 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H1_SH1_Text5", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H1_SubHeading1 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H1_SubHeading1", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H1_Text1 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H1_Text1", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H1_Text2 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H1_Text2", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H2_Text1 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H2_Text1", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H2_Text10 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H2_Text10", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H2_Text11 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H2_Text11", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H2_Text12 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H2_Text12", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H2_Text2 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H2_Text2", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H2_Text3 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H2_Text3", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H2_Text4 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H2_Text4", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H2_Text5 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H2_Text5", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H2_Text6 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H2_Text6", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H2_Text7 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H2_Text7", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H2_Text8 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H2_Text8", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H2_Text9 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H2_Text9", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H3_Text1 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H3_Text1", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H3_Text2 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H3_Text2", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H4_Text1 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H4_Text1", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H4_Text2 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H4_Text2", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H4_Text3 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H4_Text3", resourceCulture); }
        }

        public static string Blog_EGEODUNA_H4_Text4 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_H4_Text4", resourceCulture); }
        }

        public static string Blog_EGEODUNA_Heading1 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_Heading1", resourceCulture); }
        }

        public static string Blog_EGEODUNA_Heading2 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_Heading2", resourceCulture); }
        }

        public static string Blog_EGEODUNA_Heading3 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_Heading3", resourceCulture); }
        }

        public static string Blog_EGEODUNA_Heading4 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_Heading4", resourceCulture); }
        }

        public static string Blog_EGEODUNA_M1_SH1_Text1 {
            get { return ResourceManager.GetString("Blog_EGEODUNA_M1_SH1_Text1", resourceCulture); }
        }
    }
}
