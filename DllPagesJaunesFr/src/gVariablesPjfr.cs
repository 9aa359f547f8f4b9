namespace DllPagesJaunesFr
{
	/// <summary>
	/// Holds the markers that locate each part of a directory results page. Each field is an array
	/// of alternative markers for the same spot, because the same element is written in several
	/// ways: upper or lower case tags ("&lt;DIV" and "&lt;div"), class values with or without
	/// quotes, and older or newer class names. A marker must match the page text exactly, including
	/// case, quotes, spaces and accents, so each spelling needs its own entry. Several arrays also
	/// hold short forms such as "page_suivante" or "class=bpInscTel" next to longer forms that
	/// contain them. Each array ends with one or two empty strings, so new markers should go before
	/// them to keep the existing entries in the same order. The fields are public instance arrays
	/// that are neither static nor readonly, so each instance has its own copies and any code
	/// holding one can change them.
	/// </summary>
	class gVariablesPjfr
	{
        // Tag précédant le nombre de résultat des fiches a afficher
        public string[] TagnbResultatAfficher = { "<P class=N2_jauge_titre>", "class=bpOrd", "", "" };
        // Tag indiquant la fin de la récupération des fiches
        public string[] TagFinLecture = { "class=\"blockGauge sc\"", "<DIV class=\"blockLrSuggPros blockExtraLocaux sc\"",
                                            "<P class=N2_jauge_titre>", "class=N1_jaugeComposant", "", ""};
        // Tag précédant le nombre de résultat total trouvé
        public string[] TagnbResultat = { "<P class=N3_bloc_resultats_1>", "<H3 class=N3_bloc_resultats_2>", "class=comprehension",
                                         "class=lrRes>", "", "" };
        // Tag précédant le nombre de résultat total trouvé lorsque departement et localité sont les mêmes
        public string[] TagnbResultatDepartement = { "class=lrRes2>", "", "" };
        // Tag précédant l'url de la page suivante
        public string[] TagPageSuivante = { "<LI class=linkNext>", "title=\"Aller en page suivante\"", "<A class=\"page_suivante", "<A class=page_suivante", "page_suivante", "", "" };
        // Tag précédant l'url de la page précedante
        public string[] TagPagePrecedente = { "<LI class=linkPrev>", "<A class=\"page_prec", "<A class=page_prec", "page_prec", "", "" };
        // Tag précédant le numero de page courante
        public string[] TagPageCourante = { "title=\"Page active\"", "<LI class=noborder><STRONG>", "<LI class=\"\"><STRONG>", "", "" };
        // Tag précédant le numero de la définitive page
        public string[] TagLastPage = { "title=\"Aller en page", "<LI class=noborder", "<LI class=\"\"", "", "" };
        // Tag précédant le do test Pagination
        public string[] TagPagination = { "class=N3_jauge_navi_titre", "", "" };
        // Fin du do Pagination
        public string[] TagEndPageSuivante = { "class=\"clear\"", "", "" };
        // Tag précédant idContext du src de la page suivante
        public string[] TagIdContextPageSuivante = { "<INPUT id=idContext", "<DIV class=N2_jauge_print", "", "" };
        // Tag indiquant le début de lecture de chaque fiche
        public string[] TagdebutLectureFiche = { "class=\"containerMain sc\"", "class=N2_bloc_reponse_liste", "class=N2_jauge_qqlr", "class=lr>", "", "" };
        // Tag précédant le nom du récord 
        public string[] TagRecordName = { "class=\"titleMain\"", "class=titleMain>", "class=\"N4_bloc_parution_raison sclear\"", "class=bpRs", "", "" };
        // Tag précédant l'adresse
        public string[] TagAdress = { "class=localisationBlock", "<div class=\"localisationBlock\">", "<DIV class=localisationBlock>", "N5_bloc_parution_adresse", "class=bpInscAdrLib",
                                       "class=bpInscAdr" ,"class=bpInscAdrLib>", "", ""};
        // Tag précédant les coordonnées phone
        public string[] TagCoordTel = { "class=listContacts>", "class=\"contactBlock\"", "class=N6_bloc_parution_communication_div", "class=bpInscTel", "class=bpInscPfx", "", "" };
        // Tag précédant email
        public string[] TagEmail = { "class=N5_bloc_parution_mail", "", "" };
        // Tag précédant fax
        public string[] TagFax = { "class=hideTel>fax", "<LI>fax", "<SPAN>fax</SPAN>&nbsp;:","class=bpInscPfx>fax", "", "" };
        // Tag précédant number phone
        public string[] TagTel = { "class=hideTel>", "<LI>tél", "<LI><STRONG>", "N° à tarif spécial", "N° appel gratuit", "class=bpInscTel", 
                                     "N° Vert ", "N° vert", "", "" };
        // Tag précédant le telephon et fax en même temps
        public string[] TagTelandFax = { ">tél-fax", "<LI>tél-fax", "class=bpInscPfx>tel-fax", "class=bpInscPfx>tél-fax", "", "" };
        // Tag précédant le mobile
        public string[] TagMobile = { "class=hideTel>mobile", "<LI>mobile", "class=bpInscPfx>mobile", "", "" };
        // Tag precedant la fin du do des Tags phone et fax
        public string[] TagEndTagPhoneAndFax = { "<DIV class=shadow>", "class=separateur", "", "" };
        // Tag précédant les annonces
        public string[] TagAnnonce = { "class=N4_bloc_parution_activites", "class=bpTmod", "", "" };
        // Tag précédant site web
        public string[] TagSiteweb = { "class=sitePro>", "class=bpWsite>", "", "" };
	}
}
