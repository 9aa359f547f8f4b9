namespace WEBCONTACT.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WEBCONTACT.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _030_print_preview {
            get {
                object obj = ResourceManager.GetObject("_030_print_preview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _030_print_preview_24 {
            get {
                object obj = ResourceManager.GetObject("030-print_preview_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon _105 {
            get {
                object obj = ResourceManager.GetObject("_105", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon _11829 {
            get {
                object obj = ResourceManager.GetObject("_11829", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon _11963 {
            get {
                object obj = ResourceManager.GetObject("_11963", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon _11978 {
            get {
                object obj = ResourceManager.GetObject("_11978", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon _13640 {
            get {
                object obj = ResourceManager.GetObject("_13640", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Access_siteEway20 {
            get {
                object obj = ResourceManager.GetObject("Access_siteEway20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap address_books {
            get {
                object obj = ResourceManager.GetObject("address_books", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon address_books1 {
            get {
                object obj = ResourceManager.GetObject("address_books1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon advanced1 {
            get {
                object obj = ResourceManager.GetObject("advanced1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap afficher20 {
            get {
                object obj = ResourceManager.GetObject("afficher20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap aide_16 {
            get {
                object obj = ResourceManager.GetObject("aide_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ajouter_16 {
            get {
                object obj = ResourceManager.GetObject("ajouter_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap align_center {
            get {
                object obj = ResourceManager.GetObject("align center", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap align_full {
            get {
                object obj = ResourceManager.GetObject("align full", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap align_left {
            get {
                object obj = ResourceManager.GetObject("align left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap align_right {
            get {
                object obj = ResourceManager.GetObject("align right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap annuler_16 {
            get {
                object obj = ResourceManager.GetObject("annuler_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Attach2 {
            get {
                object obj = ResourceManager.GetObject("Attach2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap avancer_16 {
            get {
                object obj = ResourceManager.GetObject("avancer_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap b_browse {
            get {
                object obj = ResourceManager.GetObject("b_browse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap b_select {
            get {
                object obj = ResourceManager.GetObject("b_select", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap back_alt {
            get {
                object obj = ResourceManager.GetObject("back_alt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap back_alt1 {
            get {
                object obj = ResourceManager.GetObject("back_alt1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap back_alt11 {
            get {
                object obj = ResourceManager.GetObject("back_alt11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap bold {
            get {
                object obj = ResourceManager.GetObject("bold", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cancel {
            get {
                object obj = ResourceManager.GetObject("Cancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cancel1 {
            get {
                object obj = ResourceManager.GetObject("Cancel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cancel2 {
            get {
                object obj = ResourceManager.GetObject("Cancel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap capture {
            get {
                object obj = ResourceManager.GetObject("capture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Capture_Auto_32 {
            get {
                object obj = ResourceManager.GetObject("Capture Auto_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Capture_manuelle_32 {
            get {
                object obj = ResourceManager.GetObject("Capture manuelle_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon card_delete {
            get {
                object obj = ResourceManager.GetObject("card_delete", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon card_edit {
            get {
                object obj = ResourceManager.GetObject("card_edit", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap card_new {
            get {
                object obj = ResourceManager.GetObject("card new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon card_view_marked {
            get {
                object obj = ResourceManager.GetObject("card_view_marked", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap chercher_16 {
            get {
                object obj = ResourceManager.GetObject("chercher_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap chercher_161 {
            get {
                object obj = ResourceManager.GetObject("chercher_161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Configuer_Parametres20 {
            get {
                object obj = ResourceManager.GetObject("Configuer_Parametres20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de clé de registre.
        ///La licence n&apos;est pas valide.
        /// </summary>
        public static string ConnexionInfo {
            get {
                return ResourceManager.GetString("ConnexionInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de clé de registre.
        ///La licence n&apos;est pas valide.
        /// </summary>
        public static string ConnexionInfo01 {
            get {
                return ResourceManager.GetString("ConnexionInfo01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Combinaison des clés :
        ///{1} &lt;-&gt; par validation des droits utilisateur.
        ///{0} &lt;-&gt; par validation des id PC.
        ///{2} &lt;-&gt; fin du traitement.
        /// </summary>
        public static string ConnexionInfo02 {
            get {
                return ResourceManager.GetString("ConnexionInfo02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap controler_16 {
            get {
                object obj = ResourceManager.GetObject("controler_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap copy {
            get {
                object obj = ResourceManager.GetObject("copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap cut_2 {
            get {
                object obj = ResourceManager.GetObject("cut-2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap defaire_16 {
            get {
                object obj = ResourceManager.GetObject("defaire_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon delete {
            get {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap delete_16png {
            get {
                object obj = ResourceManager.GetObject("delete_16png", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap deleteFiche120 {
            get {
                object obj = ResourceManager.GetObject("deleteFiche120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap deleteFiche220 {
            get {
                object obj = ResourceManager.GetObject("deleteFiche220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap deleteFiche224 {
            get {
                object obj = ResourceManager.GetObject("deleteFiche224", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DétailFiche20 {
            get {
                object obj = ResourceManager.GetObject("DétailFiche20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DétailFiche201 {
            get {
                object obj = ResourceManager.GetObject("DétailFiche201", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DétailFiche24 {
            get {
                object obj = ResourceManager.GetObject("DétailFiche24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap detruire_16 {
            get {
                object obj = ResourceManager.GetObject("detruire_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap dossierFermer_16 {
            get {
                object obj = ResourceManager.GetObject("dossierFermer_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap dossierOuvert_16 {
            get {
                object obj = ResourceManager.GetObject("dossierOuvert_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap e_mail_1_ {
            get {
                object obj = ResourceManager.GetObject("e_mail_1_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap enlever_16 {
            get {
                object obj = ResourceManager.GetObject("enlever_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap enregistrer_16 {
            get {
                object obj = ResourceManager.GetObject("enregistrer_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap EnvoyerMail20 {
            get {
                object obj = ResourceManager.GetObject("EnvoyerMail20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier de configuration n&apos;as pas été renseigné.
        ///Veuillez effectuer le paramétrage du fichier .cr (Outil - Paramétrage Général).
        /// </summary>
        public static string erreur_regisCompte {
            get {
                return ResourceManager.GetString("erreur_regisCompte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entrée de registre introuvable veuillez contacter le support technique de WebContact.
        ///Votre licence ne sera plus active. .
        /// </summary>
        public static string erreur_regisInstal1 {
            get {
                return ResourceManager.GetString("erreur_regisInstal1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur c&apos;est produite Lors de l&apos;installation de l&apos;application veuillez contacter le support technique de WebContact.
        ///Votre licence ne sera plus active. .
        /// </summary>
        public static string erreur_regisInstal2 {
            get {
                return ResourceManager.GetString("erreur_regisInstal2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier de configuration n&apos;as pas été renseigné.
        ///Veuillez effectuer le paramétrage du fichier .cr (Outil - Paramétrage Général).
        /// </summary>
        public static string erreur_regiSociete {
            get {
                return ResourceManager.GetString("erreur_regiSociete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon error {
            get {
                object obj = ResourceManager.GetObject("error", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap exit20 {
            get {
                object obj = ResourceManager.GetObject("exit20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap exit24 {
            get {
                object obj = ResourceManager.GetObject("exit24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap exit241 {
            get {
                object obj = ResourceManager.GetObject("exit241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Exporter {
            get {
                object obj = ResourceManager.GetObject("Exporter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap exporter_16 {
            get {
                object obj = ResourceManager.GetObject("exporter_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Exporter_20 {
            get {
                object obj = ResourceManager.GetObject("Exporter_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Exporter_24 {
            get {
                object obj = ResourceManager.GetObject("Exporter_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap exporter24 {
            get {
                object obj = ResourceManager.GetObject("exporter24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Exproter20 {
            get {
                object obj = ResourceManager.GetObject("Exproter20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Fax_16png {
            get {
                object obj = ResourceManager.GetObject("Fax_16png", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Fax_20 {
            get {
                object obj = ResourceManager.GetObject("Fax_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Fax_24 {
            get {
                object obj = ResourceManager.GetObject("Fax_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Fax32 {
            get {
                object obj = ResourceManager.GetObject("Fax32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap fermer {
            get {
                object obj = ResourceManager.GetObject("fermer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap fermer1 {
            get {
                object obj = ResourceManager.GetObject("fermer1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap fich {
            get {
                object obj = ResourceManager.GetObject("fich", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap FichierMDB20 {
            get {
                object obj = ResourceManager.GetObject("FichierMDB20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap fill_color {
            get {
                object obj = ResourceManager.GetObject("fill color", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap find20 {
            get {
                object obj = ResourceManager.GetObject("find20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Floppy_16 {
            get {
                object obj = ResourceManager.GetObject("Floppy_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Floppy_20 {
            get {
                object obj = ResourceManager.GetObject("Floppy_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Floppy_24 {
            get {
                object obj = ResourceManager.GetObject("Floppy_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap folder {
            get {
                object obj = ResourceManager.GetObject("folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap folder_yellow_explorer {
            get {
                object obj = ResourceManager.GetObject("folder_yellow_explorer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap folder_yellow_explorer_20 {
            get {
                object obj = ResourceManager.GetObject("folder_yellow_explorer_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap folder_yellow_mydocuments {
            get {
                object obj = ResourceManager.GetObject("folder_yellow_mydocuments", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap folder_yellow_mydocuments_20 {
            get {
                object obj = ResourceManager.GetObject("folder_yellow_mydocuments_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap folder_yellow_mydocuments2 {
            get {
                object obj = ResourceManager.GetObject("folder_yellow_mydocuments2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap folder1 {
            get {
                object obj = ResourceManager.GetObject("folder1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap font_color {
            get {
                object obj = ResourceManager.GetObject("font color", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap font_size {
            get {
                object obj = ResourceManager.GetObject("font size", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap forward_alt {
            get {
                object obj = ResourceManager.GetObject("forward_alt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon forward_alt1 {
            get {
                object obj = ResourceManager.GetObject("forward_alt1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon forward_alt2 {
            get {
                object obj = ResourceManager.GetObject("forward_alt2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap forward_alt21 {
            get {
                object obj = ResourceManager.GetObject("forward_alt21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon Help1 {
            get {
                object obj = ResourceManager.GetObject("Help1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap help12 {
            get {
                object obj = ResourceManager.GetObject("help12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Help20 {
            get {
                object obj = ResourceManager.GetObject("Help20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Help24 {
            get {
                object obj = ResourceManager.GetObject("Help24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap HomeHS {
            get {
                object obj = ResourceManager.GetObject("HomeHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap house_20 {
            get {
                object obj = ResourceManager.GetObject("house_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap house_32 {
            get {
                object obj = ResourceManager.GetObject("house_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_recherche_48 {
            get {
                object obj = ResourceManager.GetObject("ico_recherche_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ico_recherche24 {
            get {
                object obj = ResourceManager.GetObject("ico_recherche24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icone_word_1_ {
            get {
                object obj = ResourceManager.GetObject("icone_word_1_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap im_pdf {
            get {
                object obj = ResourceManager.GetObject("im_pdf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap importer {
            get {
                object obj = ResourceManager.GetObject("importer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap imprimer_16 {
            get {
                object obj = ResourceManager.GetObject("imprimer_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon info {
            get {
                object obj = ResourceManager.GetObject("info", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon Info1 {
            get {
                object obj = ResourceManager.GetObject("Info1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap info11 {
            get {
                object obj = ResourceManager.GetObject("info11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap insert_bitmap {
            get {
                object obj = ResourceManager.GetObject("insert bitmap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Internet_Connection34 {
            get {
                object obj = ResourceManager.GetObject("Internet_Connection34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap italic {
            get {
                object obj = ResourceManager.GetObject("italic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap liste_16 {
            get {
                object obj = ResourceManager.GetObject("liste_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap logo_ {
            get {
                object obj = ResourceManager.GetObject("logo_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap mail_1621 {
            get {
                object obj = ResourceManager.GetObject("mail_1621", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon mail_321223 {
            get {
                object obj = ResourceManager.GetObject("mail_321223", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Mail_ok {
            get {
                object obj = ResourceManager.GetObject("Mail_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Mailling_Fax_20 {
            get {
                object obj = ResourceManager.GetObject("Mailling_Fax_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Modifier_Fiches20 {
            get {
                object obj = ResourceManager.GetObject("Modifier_Fiches20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Modifier_Fiches24 {
            get {
                object obj = ResourceManager.GetObject("Modifier_Fiches24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ms1 {
            get {
                object obj = ResourceManager.GetObject("ms1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;adresse n&apos;a pu être trouvée veuillez recommencer.
        /// </summary>
        public static string msg_adressIntrouv {
            get {
                return ResourceManager.GetString("msg_adressIntrouv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun Fax à imprimer.
        ///Vérifié bien que les fiches collationnées contiennent un numéro de Fax..
        /// </summary>
        public static string msg_aucunFax {
            get {
                return ResourceManager.GetString("msg_aucunFax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun fichier de base de données n&apos;est chargé.
        ///Pour charger un fichier veuillez utiliser le menu Fichier/Ouvrir (ou &quot;Ouvrir.....&quot; de la barre des boutons).
        /// </summary>
        public static string msg_AucunFichiermdb {
            get {
                return ResourceManager.GetString("msg_AucunFichiermdb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez vous deconnecter d&apos;internet avant de lancer la capture automatique.
        ///Pour vous deconnecter vers le fureteur internet et choisisser le menu Fichiers - Travailler hors connexion.
        /// </summary>
        public static string msg_CaptureautoInfo {
            get {
                return ResourceManager.GetString("msg_CaptureautoInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Release #: 1.3.0.
        /// </summary>
        public static string msg_CaptureAutoTitleInfo {
            get {
                return ResourceManager.GetString("msg_CaptureAutoTitleInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le module de capture a atteint la limitation des captures pour la version Shareware..
        ///Le logiciel va se fermer..
        /// </summary>
        public static string msg_capturelimit {
            get {
                return ResourceManager.GetString("msg_capturelimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La capture et sauvegarde des données est terminée..
        /// </summary>
        public static string msg_captureStop {
            get {
                return ResourceManager.GetString("msg_captureStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vérification des doublons en cours.....
        ///Veuillez patienter quelques instants..
        /// </summary>
        public static string msg_cherchDoublon {
            get {
                return ResourceManager.GetString("msg_cherchDoublon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Toutes vos fiches ne pourront être marquées.
        ///Veuillez confirmer d&apos;abord un intitulé de texte pour le marquage, puis re-cliquer svp..
        /// </summary>
        public static string msg_choixRub {
            get {
                return ResourceManager.GetString("msg_choixRub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre clé d&apos;activation n&apos;a pu être enregistrée.
        /// </summary>
        public static string msg_cle {
            get {
                return ResourceManager.GetString("msg_cle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La clé d&apos;activation est incomplète..
        ///Veuillez réessayer en ayant pris soint de respecter la validité des caractères saisis, merci..
        /// </summary>
        public static string msg_cleIncomplet {
            get {
                return ResourceManager.GetString("msg_cleIncomplet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fichier de configuration  [COLLATION.CR] inexistant..
        ///Veuillez-vous connecter en mode administrateur avant d&apos;ouvrir le CD programme afin de rélaliser l&apos;installation..
        /// </summary>
        public static string msg_configIntrouvable {
            get {
                return ResourceManager.GetString("msg_configIntrouvable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les fiches , contenues dans le dossier sélectionné (&quot;&quot;&quot;&quot;{0}&quot;&quot;&quot;&quot;), vont être également supprimées..
        ///Souhaitez-vous continuer ?.
        /// </summary>
        public static string msg_confirmSupDossier {
            get {
                return ResourceManager.GetString("msg_confirmSupDossier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors de la connexion a la base de données WebContact..
        /// </summary>
        public static string msg_connexionDB {
            get {
                return ResourceManager.GetString("msg_connexionDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Voulez-vous conserver les données sélectionnées lors du prochain export ?.
        /// </summary>
        public static string msg_conservDonneeExport {
            get {
                return ResourceManager.GetString("msg_conservDonneeExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Voir le détail d&apos;un enregistrement.
        ///Format &quot;carte&quot; .
        /// </summary>
        public static string msg_detailFiche {
            get {
                return ResourceManager.GetString("msg_detailFiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez sélectionner les données que vous souhaitez exporter en cochant les groupes de données correspondants..
        ///
        ///Le format choisi permet de conserver tous les types de données stockées dans votre base..
        /// </summary>
        public static string msg_dossierExport {
            get {
                return ResourceManager.GetString("msg_dossierExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le dossier a bien été créé..
        /// </summary>
        public static string msg_dossierOk {
            get {
                return ResourceManager.GetString("msg_dossierOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez selectionner un dossier valide. (Le dossier ne doit etre ni vide, ni contenir de fiches fille) ou veuillez créer un nouveau dossier..
        /// </summary>
        public static string msg_dossierVide {
            get {
                return ResourceManager.GetString("msg_dossierVide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Il y a {0} doublons..
        ///Souhaitez-vous les sauvegarder dans un dossier distinct?..
        /// </summary>
        public static string msg_doublonDossier {
            get {
                return ResourceManager.GetString("msg_doublonDossier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cette action est impossible.
        /// </summary>
        public static string msg_draggimpossible {
            get {
                return ResourceManager.GetString("msg_draggimpossible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre element n&apos;as pu etre retrouvé.
        ///Veuillez recommencer la recherche..
        /// </summary>
        public static string msg_elementnonTrouv {
            get {
                return ResourceManager.GetString("msg_elementnonTrouv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Element trouvé..
        /// </summary>
        public static string msg_elementTrouv {
            get {
                return ResourceManager.GetString("msg_elementTrouv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors de l&apos;ajout du dossier..
        /// </summary>
        public static string msg_erreurAjoutrDossier {
            get {
                return ResourceManager.GetString("msg_erreurAjoutrDossier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors du chargement de {0} - Veuillez vous connecter au mode administrateur windows et relancez le chargement..
        ///. Erreur avec windows xp seulement..
        /// </summary>
        public static string msg_erreurChargement {
            get {
                return ResourceManager.GetString("msg_erreurChargement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de clé de registre.
        ///La licence n&apos;est pas valide.
        /// </summary>
        public static string msg_erreurCle {
            get {
                return ResourceManager.GetString("msg_erreurCle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre compte a été désactivé..
        /// </summary>
        public static string msg_erreurconn {
            get {
                return ResourceManager.GetString("msg_erreurconn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors de la connexion..
        ///Veuillez contacter le webmaster.
        /// </summary>
        public static string msg_erreurConnexion {
            get {
                return ResourceManager.GetString("msg_erreurConnexion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Echec lors de l&apos;export des donnés du filtre.
        /// </summary>
        public static string msg_erreurExportFiltre {
            get {
                return ResourceManager.GetString("msg_erreurExportFiltre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors du filtrage des données.
        /// </summary>
        public static string msg_erreurFiltre {
            get {
                return ResourceManager.GetString("msg_erreurFiltre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors de l&apos;affichage de la liste de fiches enregistrées.
        /// </summary>
        public static string msg_erreurlisteFiche {
            get {
                return ResourceManager.GetString("msg_erreurlisteFiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Echec lors de l&apos;impression des donnés du filtre.
        /// </summary>
        public static string msg_erreurPrintFiltre {
            get {
                return ResourceManager.GetString("msg_erreurPrintFiltre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors de la sauvegarde des doublons..
        /// </summary>
        public static string msg_erreurSaveDoublon {
            get {
                return ResourceManager.GetString("msg_erreurSaveDoublon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors de la sauvegarde des données du filtre.
        /// </summary>
        public static string msg_erreurSaveFiltre {
            get {
                return ResourceManager.GetString("msg_erreurSaveFiltre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors de la suppression de dossier..
        /// </summary>
        public static string msg_erreurSupDossier {
            get {
                return ResourceManager.GetString("msg_erreurSupDossier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors de la suppression des doublons..
        /// </summary>
        public static string msg_erreurSupDoublon {
            get {
                return ResourceManager.GetString("msg_erreurSupDoublon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors de la suppression des fiches..
        /// </summary>
        public static string msg_erreurSupFiche {
            get {
                return ResourceManager.GetString("msg_erreurSupFiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Certaines de vos fiches &quot;{0}&quot; , saisies sur la carte, n&apos;ont pas pu etre sauvegardées.
        ///Veuillez les vérifiées....
        /// </summary>
        public static string msg_erreurValidation1 {
            get {
                return ResourceManager.GetString("msg_erreurValidation1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Toutes vos fiches, saisies sur la carte, n&apos;ont pas pu etre sauvegardées.
        ///Veuillez les vérifiées..
        /// </summary>
        public static string msg_erreurValidation2 {
            get {
                return ResourceManager.GetString("msg_erreurValidation2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La base de données est à jour.
        ///Elle peut désormais contenir 30 fiches au maximum. Souhaitez-vous continuer malgré tout?.
        /// </summary>
        public static string msg_evalfichesup {
            get {
                return ResourceManager.GetString("msg_evalfichesup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à veuillez confirmer une méthode de traitement de vos doublons sélectionnés..
        ///Effectuez d&apos;abord votre choix, puis re-cliquer svp..
        /// </summary>
        public static string msg_ExportDoublon {
            get {
                return ResourceManager.GetString("msg_ExportDoublon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Il vous reste {0} exports sur votre fichier personnel..
        /// </summary>
        public static string msg_exportEval {
            get {
                return ResourceManager.GetString("msg_exportEval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Il vous reste {0} faxs sur votre fichier personnel..
        /// </summary>
        public static string msg_faxEval {
            get {
                return ResourceManager.GetString("msg_faxEval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attention! Les faxs envoyés ne conviennent pas au format standart.
        ///Le module est en cours de développement.
        ///Contactez-nous pour savoir le créneau d&apos;indisponibilité.
        /// </summary>
        public static string msg_Faxfiltre {
            get {
                return ResourceManager.GetString("msg_Faxfiltre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dossier {0} inexistant.
        ///Lancez la synchronisation depuis le menu Fichier/Synchroniser. .
        /// </summary>
        public static string msg_fichierInexistant {
            get {
                return ResourceManager.GetString("msg_fichierInexistant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Un fichier &quot;&quot;&quot;&quot;{0}&quot;&quot;&quot;&quot; est déjà chargé.
        ///Veuillez effecteur la synchronisation aulieu d&apos;effectuer un chargement..
        /// </summary>
        public static string msg_FichiermdbOuvert {
            get {
                return ResourceManager.GetString("msg_FichiermdbOuvert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Un fichier &quot; {0} &quot; est déjà chargé.
        ///Cela n&apos;est pas conseillé pour une bonne utilisation de la base de données.
        ///Souhaitez vous tout de même continuer ?.
        /// </summary>
        public static string msg_FichiermdbOuvert2 {
            get {
                return ResourceManager.GetString("msg_FichiermdbOuvert2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Comptage des fiches captées: {0}.
        /// </summary>
        public static string msg_finCapture {
            get {
                return ResourceManager.GetString("msg_finCapture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Comptage des captures: {0}. Durée du traitement : {1}.
        /// </summary>
        public static string msg_finCaptureAuto {
            get {
                return ResourceManager.GetString("msg_finCaptureAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Recherche terminée.
        /// </summary>
        public static string msg_finRecher {
            get {
                return ResourceManager.GetString("msg_finRecher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synchronisation avec le fichier [{0}] terminée, choisissez le format de l&apos;export. (Voir les différents formats diponibles sur notre site web).
        ///
        ///Pour le format Outlook Express, vous pouvez choisir le nom de votre carnet d&apos;adresses, les données seront synchronisées dedans..
        /// </summary>
        public static string msg_formatExport {
            get {
                return ResourceManager.GetString("msg_formatExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Requête terminée. Les fichiers seront stockés  dans le répertoire &quot;&quot;&quot;&quot;C:Mes documents&quot;&quot;&quot;&quot;..
        /// </summary>
        public static string msg_imprime {
            get {
                return ResourceManager.GetString("msg_imprime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Imprimer la sélection... .
        /// </summary>
        public static string msg_imprimeSelect {
            get {
                return ResourceManager.GetString("msg_imprimeSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre journal de webcontact ne recense actuellement aucune information.
        ///Veuillez exécutez certaines opérations nécéssitant le contrôle de l&apos;application les outils de repport pourront se complété par la suite.
        /// </summary>
        public static string msg_journalVide {
            get {
                return ResourceManager.GetString("msg_journalVide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre licence a bien été enregistrer, veuillez redémarrer WebContact..
        /// </summary>
        public static string msg_licenceReussi {
            get {
                return ResourceManager.GetString("msg_licenceReussi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre de fiches dépasse les limites d&apos;utilisation.
        ///WebContact va se fermer..
        /// </summary>
        public static string msg_LimiteEvalValue {
            get {
                return ResourceManager.GetString("msg_LimiteEvalValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les resultats de votre recherche ne retournent aucune fiche.
        ///Veuillez effectuer une autre recherche..
        /// </summary>
        public static string msg_listContactVide {
            get {
                return ResourceManager.GetString("msg_listContactVide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La liste d&apos;impression ne contient aucune fiche..
        /// </summary>
        public static string msg_listeImprimeVide {
            get {
                return ResourceManager.GetString("msg_listeImprimeVide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse mail incorrecte.
        /// </summary>
        public static string msg_mailIncorrect {
            get {
                return ResourceManager.GetString("msg_mailIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ce fichier n&apos;est pas compatible avec la version utilisée..
        ///Veuillez regarder les instructions de la mise à jour de votre base de données sur le site WebContact..
        /// </summary>
        public static string msg_mdbIncompatible {
            get {
                return ResourceManager.GetString("msg_mdbIncompatible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ce fichier n&apos;est pas compatible avec cette version..
        ///Vous pouvez tenter l&apos;opération de mise à jour : exécutez le programme WCmaj6 , accessible depuis votre programme WebContact par le menu Start/Programmes..
        /// </summary>
        public static string msg_mdbIncompatible2 {
            get {
                return ResourceManager.GetString("msg_mdbIncompatible2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le module d&apos;envoi des mails a été arrété..
        /// </summary>
        public static string msg_messageCancel {
            get {
                return ResourceManager.GetString("msg_messageCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vos mails ont été envoyés avec succés..
        /// </summary>
        public static string msg_messageSent {
            get {
                return ResourceManager.GetString("msg_messageSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} fiches contiennent un numéro de fax.
        ///Voulez vous poursuivre l&apos;envoi ?.
        /// </summary>
        public static string msg_nbFaxsent {
            get {
                return ResourceManager.GetString("msg_nbFaxsent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Il y a {0} fiches contenant un email dans votre dossier..
        ///Vous pouvez les envoyer à n&apos;importe quel agenda Outlook ou Outlook Express qui contiendra le dossier que vous avez choisi..
        /// </summary>
        public static string msg_nbficheOutlook {
            get {
                return ResourceManager.GetString("msg_nbficheOutlook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Il y a {0} fiches à exporter..
        /// </summary>
        public static string msg_nbfichExporter {
            get {
                return ResourceManager.GetString("msg_nbfichExporter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez saisir un nom de dossier valide (Ne pas utiliser des caractères spéciaux tel que des guillemets....)..
        /// </summary>
        public static string msg_NomdossierVide {
            get {
                return ResourceManager.GetString("msg_NomdossierVide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun doublon n&apos;a été trouvé dans votre fichier.
        ///Bravo ! votre fichier est conforme..
        /// </summary>
        public static string msg_notDoublon {
            get {
                return ResourceManager.GetString("msg_notDoublon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune ligne ne correspond a votre demande..
        ///Veuillez affiner votre filtrage..
        /// </summary>
        public static string msg_notTrouvFiltre {
            get {
                return ResourceManager.GetString("msg_notTrouvFiltre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Voulez-vous saisir une autre fiche?.
        /// </summary>
        public static string msg_nouvellefiche2 {
            get {
                return ResourceManager.GetString("msg_nouvellefiche2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur, impossible d&apos;ouvrir le document..
        ///Vérifier que votre fichier est bien en format .Pdf (Adobe) ou .Doc (Word)..
        /// </summary>
        public static string msg_ouvrirDoc {
            get {
                return ResourceManager.GetString("msg_ouvrirDoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Voulez-vous arreter l&apos;envoi maintenant ?.
        /// </summary>
        public static string msg_quitterExport {
            get {
                return ResourceManager.GetString("msg_quitterExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Néssecite Outil &gt; Paramétrage du mot de passe en mode &quot;Administrer&quot;..
        /// </summary>
        public static string msg_regisPass {
            get {
                return ResourceManager.GetString("msg_regisPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le dossier &quot;&quot;&quot;&quot;{0}&quot;&quot;&quot;&quot; a bien été renommé en &quot;&quot;&quot;&quot;{1}&quot;&quot;&quot;&quot;..
        /// </summary>
        public static string msg_renameDossierOk {
            get {
                return ResourceManager.GetString("msg_renameDossierOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renommer les dossiers des lignes sélectionnées....
        /// </summary>
        public static string msg_renameResultrecher {
            get {
                return ResourceManager.GetString("msg_renameResultrecher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez renseigner le contenu d&apos;un champ.
        /// </summary>
        public static string msg_renseignerChamp {
            get {
                return ResourceManager.GetString("msg_renseignerChamp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à veuillez confirmer une méthode de traitement de vos doublons sélectionnés.....
        /// </summary>
        public static string msg_retraiDoublon {
            get {
                return ResourceManager.GetString("msg_retraiDoublon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez confirmer un intitulé de texte pour le collationnement..
        /// </summary>
        public static string msg_rubIdent {
            get {
                return ResourceManager.GetString("msg_rubIdent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez saisir le nom d&apos;un de vos clients sur l&apos;onglet &quot;Société&quot;.
        /// </summary>
        public static string msg_SaisiSociete {
            get {
                return ResourceManager.GetString("msg_SaisiSociete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        public static string msg_saveCsv {
            get {
                return ResourceManager.GetString("msg_saveCsv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sauvegarde des données en cours.....
        ///Veuillez patienter quelques instants..
        /// </summary>
        public static string msg_saveDoublon {
            get {
                return ResourceManager.GetString("msg_saveDoublon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Création du fichier excel en cours.....
        ///Veuillez patienter quelques instants..
        /// </summary>
        public static string msg_saveExcel {
            get {
                return ResourceManager.GetString("msg_saveExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sauvegarde des données Filtrées en cours.....
        ///Veuillez patienter quelques instants..
        /// </summary>
        public static string msg_saveFiltre {
            get {
                return ResourceManager.GetString("msg_saveFiltre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre fiche ne peut être modifiée..
        ///Veuillez s√©lectionner un enregistrement dans la grille de donnée ou cliquez sur &quot;Nouvelle fiche&quot;..
        /// </summary>
        public static string msg_saveNonOk {
            get {
                return ResourceManager.GetString("msg_saveNonOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à c&apos;est fait :) .
        /// </summary>
        public static string msg_saveOk {
            get {
                return ResourceManager.GetString("msg_saveOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez s√©lectionner un document a ouvrir.
        /// </summary>
        public static string msg_selectDoc {
            get {
                return ResourceManager.GetString("msg_selectDoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez sélectionner un dossier..
        /// </summary>
        public static string msg_selectDossier {
            get {
                return ResourceManager.GetString("msg_selectDossier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez sélectionner la fiche mère correspondante..
        /// </summary>
        public static string msg_selectFiche {
            get {
                return ResourceManager.GetString("msg_selectFiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez sélectionner une ligne du journal dont les fichiers seront supprimés ..
        /// </summary>
        public static string msg_selectLignJournal {
            get {
                return ResourceManager.GetString("msg_selectLignJournal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez sélectionner une fiche dans la liste des fiches à éditer..
        /// </summary>
        public static string msg_selectOneFiche {
            get {
                return ResourceManager.GetString("msg_selectOneFiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre serveur smtp est incorrect..
        ///Veuillez contacter votre fournisseur d&apos;acces pour vous functiones, ou rendez vous sur la partie aide..
        /// </summary>
        public static string msg_smtpIcorrect {
            get {
                return ResourceManager.GetString("msg_smtpIcorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Démarrage de WebContact en cours.....
        ///Veuillez patienter quelques instants..
        /// </summary>
        public static string msg_splashchrgmtbd {
            get {
                return ResourceManager.GetString("msg_splashchrgmtbd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le dossier a bien été supprimé..
        /// </summary>
        public static string msg_supdossier {
            get {
                return ResourceManager.GetString("msg_supdossier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer les doublons en cours.....
        ///Veuillez patienter quelques instants..
        /// </summary>
        public static string msg_supDoublon {
            get {
                return ResourceManager.GetString("msg_supDoublon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune fiche sélectionnée..
        /// </summary>
        public static string msg_supSelectFiche {
            get {
                return ResourceManager.GetString("msg_supSelectFiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Action impossible sur un actif..
        ///Pour vider votre base de données veuillez utiliser l&apos;outil &quot;Vidage&quot; dans le menu &quot;Fichier&quot;.
        /// </summary>
        public static string msg_viderTable {
            get {
                return ResourceManager.GetString("msg_viderTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap new_doc {
            get {
                object obj = ResourceManager.GetObject("new_doc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap new_mail {
            get {
                object obj = ResourceManager.GetObject("new mail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon new_mail1 {
            get {
                object obj = ResourceManager.GetObject("new_mail1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Webcontact.
        /// </summary>
        public static string NomDossierOutlook {
            get {
                return ResourceManager.GetString("NomDossierOutlook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Nouveau_fichier_mdb20 {
            get {
                object obj = ResourceManager.GetObject("Nouveau fichier_mdb20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Nouvelle_fiche20 {
            get {
                object obj = ResourceManager.GetObject("Nouvelle_fiche20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Nouvelle_fiche24 {
            get {
                object obj = ResourceManager.GetObject("Nouvelle_fiche24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Nouvelle_fiche32 {
            get {
                object obj = ResourceManager.GetObject("Nouvelle_fiche32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ok_20 {
            get {
                object obj = ResourceManager.GetObject("ok_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ok_201 {
            get {
                object obj = ResourceManager.GetObject("ok_201", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ouvrir_16 {
            get {
                object obj = ResourceManager.GetObject("ouvrir_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ouvrir_161 {
            get {
                object obj = ResourceManager.GetObject("ouvrir_161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ouvrirprojet_16 {
            get {
                object obj = ResourceManager.GetObject("ouvrirprojet_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap paste {
            get {
                object obj = ResourceManager.GetObject("paste", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap previsualiser_16 {
            get {
                object obj = ResourceManager.GetObject("previsualiser_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon print {
            get {
                object obj = ResourceManager.GetObject("print", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Printer {
            get {
                object obj = ResourceManager.GetObject("Printer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Printer_Blue_20 {
            get {
                object obj = ResourceManager.GetObject("Printer_Blue_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Printer_Blue_24 {
            get {
                object obj = ResourceManager.GetObject("Printer_Blue_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Printer20 {
            get {
                object obj = ResourceManager.GetObject("Printer20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Printer24 {
            get {
                object obj = ResourceManager.GetObject("Printer24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Printer32 {
            get {
                object obj = ResourceManager.GetObject("Printer32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Question2 {
            get {
                object obj = ResourceManager.GetObject("Question2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap quitter_16 {
            get {
                object obj = ResourceManager.GetObject("quitter_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap rechercher_16 {
            get {
                object obj = ResourceManager.GetObject("rechercher_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap reculer_16 {
            get {
                object obj = ResourceManager.GetObject("reculer_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Recuperer20 {
            get {
                object obj = ResourceManager.GetObject("Recuperer20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Recuperer220 {
            get {
                object obj = ResourceManager.GetObject("Recuperer220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Recuperer32 {
            get {
                object obj = ResourceManager.GetObject("Recuperer32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap redo {
            get {
                object obj = ResourceManager.GetObject("redo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap refaire_16 {
            get {
                object obj = ResourceManager.GetObject("refaire_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap refaire_161 {
            get {
                object obj = ResourceManager.GetObject("refaire_161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap refresh {
            get {
                object obj = ResourceManager.GetObject("refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Refresh1 {
            get {
                object obj = ResourceManager.GetObject("Refresh1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap refresh20 {
            get {
                object obj = ResourceManager.GetObject("refresh20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap remplacer_16 {
            get {
                object obj = ResourceManager.GetObject("remplacer_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap repeat {
            get {
                object obj = ResourceManager.GetObject("repeat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Retirer20 {
            get {
                object obj = ResourceManager.GetObject("Retirer20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Retirer220 {
            get {
                object obj = ResourceManager.GetObject("Retirer220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Retirer224 {
            get {
                object obj = ResourceManager.GetObject("Retirer224", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Retirer32 {
            get {
                object obj = ResourceManager.GetObject("Retirer32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap search {
            get {
                object obj = ResourceManager.GetObject("search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon search1 {
            get {
                object obj = ResourceManager.GetObject("search1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap search20 {
            get {
                object obj = ResourceManager.GetObject("search20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap select_all {
            get {
                object obj = ResourceManager.GetObject("select all", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap send {
            get {
                object obj = ResourceManager.GetObject("send", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap send_20 {
            get {
                object obj = ResourceManager.GetObject("send_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap send_201 {
            get {
                object obj = ResourceManager.GetObject("send_201", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap send1 {
            get {
                object obj = ResourceManager.GetObject("send1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap send20 {
            get {
                object obj = ResourceManager.GetObject("send20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap send24 {
            get {
                object obj = ResourceManager.GetObject("send24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap stone_20 {
            get {
                object obj = ResourceManager.GetObject("stone_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap stop {
            get {
                object obj = ResourceManager.GetObject("stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion à WebContact ..
        /// </summary>
        public static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez patienter quelques instants...
        /// </summary>
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prévisualisation de la fiche....
        /// </summary>
        public static string titre_apercuForm1 {
            get {
                return ResourceManager.GetString("titre_apercuForm1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Chargement de la base... .
        /// </summary>
        public static string titre_chargement {
            get {
                return ResourceManager.GetString("titre_chargement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez consulter certains champs de votre base de données ( triggers IND_NewCO_XX à paramétrer)..
        /// </summary>
        public static string titre_config {
            get {
                return ResourceManager.GetString("titre_config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmation du dossier des doublons..
        /// </summary>
        public static string titre_doublon {
            get {
                return ResourceManager.GetString("titre_doublon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DragandDrop impossible.
        /// </summary>
        public static string titre_dragg_impossible {
            get {
                return ResourceManager.GetString("titre_dragg_impossible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Module d&apos;emailing en cours.....
        /// </summary>
        public static string titre_emailing {
            get {
                return ResourceManager.GetString("titre_emailing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Module d&apos;envoi des mails en cours.....
        /// </summary>
        public static string titre_envoiMail {
            get {
                return ResourceManager.GetString("titre_envoiMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur.
        /// </summary>
        public static string titre_erreurConnexion {
            get {
                return ResourceManager.GetString("titre_erreurConnexion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Module de contrôle des paramétrages en cours.
        /// </summary>
        public static string titre_eval {
            get {
                return ResourceManager.GetString("titre_eval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Module d&apos;exportation..
        /// </summary>
        public static string titre_exportation {
            get {
                return ResourceManager.GetString("titre_exportation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Module de filtrage en cours.
        /// </summary>
        public static string titre_filtre {
            get {
                return ResourceManager.GetString("titre_filtre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fin du traitement du TCS..
        /// </summary>
        public static string titre_finCapture {
            get {
                return ResourceManager.GetString("titre_finCapture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Apercu avant impression....
        /// </summary>
        public static string titre_imprime {
            get {
                return ResourceManager.GetString("titre_imprime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Journal des activités..
        /// </summary>
        public static string titre_journal {
            get {
                return ResourceManager.GetString("titre_journal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Licence.
        /// </summary>
        public static string titre_licenceReussi {
            get {
                return ResourceManager.GetString("titre_licenceReussi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Limite d&apos;utilisation.
        /// </summary>
        public static string titre_limiteEvalvalue {
            get {
                return ResourceManager.GetString("titre_limiteEvalvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Start WebContact en cours.....
        /// </summary>
        public static string titre_live {
            get {
                return ResourceManager.GetString("titre_live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Module de mailing fax en cours.....
        /// </summary>
        public static string titre_mailingFax {
            get {
                return ResourceManager.GetString("titre_mailingFax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Création et modification d&apos;une fiche... .
        /// </summary>
        public static string titre_modifierFiche {
            get {
                return ResourceManager.GetString("titre_modifierFiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Module de modification de dossier..
        /// </summary>
        public static string titre_modiftDossier {
            get {
                return ResourceManager.GetString("titre_modiftDossier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Création d&apos;une nouvelle fiche... .
        /// </summary>
        public static string titre_nouvelleFiche {
            get {
                return ResourceManager.GetString("titre_nouvelleFiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Module de création de dossier..
        /// </summary>
        public static string titre_nveauDossier {
            get {
                return ResourceManager.GetString("titre_nveauDossier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvrir un fichier de base de données... .
        /// </summary>
        public static string titre_ouvrirMdb {
            get {
                return ResourceManager.GetString("titre_ouvrirMdb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Propriété des dossiers....
        /// </summary>
        public static string titre_proprieteDossier {
            get {
                return ResourceManager.GetString("titre_proprieteDossier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Recherche avancée en cours.....
        /// </summary>
        public static string titre_rechAvance {
            get {
                return ResourceManager.GetString("titre_rechAvance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Module de recherche rapide en cours.....
        /// </summary>
        public static string titre_rechRapid {
            get {
                return ResourceManager.GetString("titre_rechRapid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Problème lors de la création de la clé dans la base de registre window.
        /// </summary>
        public static string titre_registr {
            get {
                return ResourceManager.GetString("titre_registr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renommer un dossier..
        /// </summary>
        public static string titre_renameDossier {
            get {
                return ResourceManager.GetString("titre_renameDossier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Suppression de dossier.....
        /// </summary>
        public static string titre_supdossier {
            get {
                return ResourceManager.GetString("titre_supdossier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer une fiche en cours.....
        /// </summary>
        public static string titre_supFiche {
            get {
                return ResourceManager.GetString("titre_supFiche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à WebContact V.A6.
        /// </summary>
        public static string titre_version {
            get {
                return ResourceManager.GetString("titre_version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap underline {
            get {
                object obj = ResourceManager.GetObject("underline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap valider_16 {
            get {
                object obj = ResourceManager.GetObject("valider_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap warning {
            get {
                object obj = ResourceManager.GetObject("warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap webc2 {
            get {
                object obj = ResourceManager.GetObject("webc2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap webc3 {
            get {
                object obj = ResourceManager.GetObject("webc3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap webcontact {
            get {
                object obj = ResourceManager.GetObject("webcontact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon similaire à (Icône).
        /// </summary>
        public static System.Drawing.Icon WebContactpro {
            get {
                object obj = ResourceManager.GetObject("WebContactpro", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
