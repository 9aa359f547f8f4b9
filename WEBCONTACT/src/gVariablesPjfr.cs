/*
 * Holds HTML fragments to look for in directory result pages. Each array gathers alternative
 * markers for one piece of information: result counts, pagination, the start of a listing, the
 * name, address, phone, fax, mobile, e-mail, activity text and website. The arrays hold both
 * quoted and unquoted spellings of the same class attribute.
 */
namespace WEBCONTACT
{
    /// <summary>
    /// Fields are public instance arrays, not constants, so each instance has its own copies, and
    /// callers can change their elements.
    /// </summary>
    class gVariablesPjfr
    {
        #region La nécessaire des tags pour le WebCrawler (pagesjaunes.fr)

        /// <summary>
        /// Markers for the displayed result count and for where a page's content ends, followed by
        /// markers for the overall and per-department counts.
        /// </summary>
        public string[] TagnbResultatAfficher = new string[] { "<P class=N2_jauge_titre>", "class=bpOrd", "", "" };
        public string[] TagFinLecture = new string[] { "class=\"blockGauge sc\">", "<DIV class=\"blockLrSuggPros blockExtraLocaux sc\"", "<P class=N2_jauge_titre>", "class=N1_jaugeComposant", "", "" };
        public string[] TagnbResultat = new string[] { "<P class=N3_bloc_resultats_1>", "<H3 class=N3_bloc_resultats_2>", "class=comprehension", "class=lrRes>", "", "" };
        public string[] TagnbResultatDepartement = new string[] { "class=lrRes2>", "", "" };
        /// <summary>
        /// Navigation markers for the next, previous, current and last page links and the
        /// pagination block, with several spellings of the same link.
        /// </summary>
        public string[] TagPageSuivante = new string[] { "<LI class=linkNext>", "title=\"Aller en page suivante\"", "<A class=\"page_suivante", "<A class=page_suivante", "page_suivante", "", "" };
        public string[] TagPagePrecedente = new string[] { "<A class=\"page_prec", "<A class=page_prec", "page_prec", "", "" };
        public string[] TagPageCourante = new string[] { "title=\"Page active\"", "<LI class=noborder><STRONG>", "<LI class=\"\"><STRONG>", "", "" };
        public string[] TagLastPage = new string[] { "title=\"Aller en page\"", "<LI class=noborder", "<LI class=\"\"", "", "" };
        public string[] TagPagination = new string[] { "class=N3_jauge_navi_titre", "", "" };

        /// <summary>
        /// Markers for the end of the next-page area and for the elements found near it.
        /// </summary>
        public string[] TagEndPageSuivante = new string[] { "class=\"clear\"", "", "" };
        public string[] TagIdContextPageSuivante = new string[] { "<INPUT id=idContext", "<DIV class=N2_jauge_print", "", "" };

        /// <summary>
        /// Start of the listing area, then markers for the name and address of a single entry.
        /// </summary>
        public string[] TagdebutLectureFiche = new string[] { "class=\"containerMain sc\"", "class=N2_bloc_reponse_liste", "class=N2_jauge_qqlr", "class=lr>", "", "" };

        public string[] TagRecordName = new string[] { "class=titleMain>", "class=\"N4_bloc_parution_raison sclear\"", "class=bpRs", "", "" };

        public string[] TagAdress = new string[] { "<DIV class=localisationBlock>", "N5_bloc_parution_adresse", "class=bpInscAdrLib", "class=bpInscAdr", "class=bpInscAdrLib>", "", "" };
        /// <summary>
        /// Contact markers. Some fragments, such as class=bpInscTel, appear in more than one array,
        /// so the same element can match several of them.
        /// </summary>
        public string[] TagCoordTel = new string[] { "class=N6_bloc_parution_communication_div", "class=bpInscTel", "class=bpInscPfx", "", "" };
        public string[] TagEmail = new string[] { "class=N5_bloc_parution_mail", "", "" };

        public string[] TagFax = new string[] { "<LI>fax", "<SPAN>fax</SPAN>&nbsp;:", "class=bpInscPfx>fax", "", "" };
        public string[] TagTel = new string[] { "<LI>tél", "<LI><STRONG>", "N° à tarif spécial", "N° appel gratuit", "class=bpInscTel", "N° Vert ", "N° vert", "", "" };
        public string[] TagTelandFax = new string[] { ">tél-fax", "<LI>tél-fax", "class=bpInscPfx>tel-fax", "class=bpInscPfx>tél-fax", "", "" };
        public string[] TagMobile = new string[] { "<LI>mobile", "class=bpInscPfx>mobile", "", "" };

        /// <summary>
        /// Marker closing the phone and fax section, followed by markers for the activity text and
        /// the website link.
        /// </summary>
        public string[] TagEndTagPhoneAndFax = new string[] { "class=separateur", "", "" };
        public string[] TagAnnonce = new string[] { "class=N4_bloc_parution_activites", "class=bpTmod", "", "" };
        public string[] TagSiteweb = new string[] { "class=sitePro>", "class=bpWsite>", "", "" };

        #endregion
    }
}
