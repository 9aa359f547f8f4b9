using System;
using System.Collections.Generic;
using System.IO;

using Word = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;


namespace WEBCONTACT
{
    /// <summary>
    /// Classe des fonctyions permettant de capturer ou d'exporter les données des Dll.
    /// </summary>
    class FonctionDll
    {
        /// <summary>
        /// Constructeur.
        /// </summary>
        public FonctionDll()
        {
            
        }


        /// <summary>
        /// Permet la capture les données d'une Dll des Pages Blanches Belgique.
        /// </summary>
        /// <param name="szAdressFileName">Chemin complet du fichier Texte qui est le résultat de la capture.</param>
        public List<fiche> CaptureDllInfoBelLux(string szAdressFileName)
        {
            List<fiche> listepros = new List<fiche>();
            string[] t = new string[15];
            string[] separateurs = { "#$" };
            string ligne;
            fiche po = null;

            FileStream fs = new FileStream(szAdressFileName, FileMode.Open);
            StreamReader sr = new StreamReader(fs);
            try
            {
            string lineread = sr.ReadLine();
            while (lineread != null)
            {
                ligne = lineread.Replace("'", " ");
                t = ligne.Split(separateurs, StringSplitOptions.None);
                po = new fiche(t[0], t[1], t[2], t[3], t[4], t[5], t[6], t[7], t[8], t[9], "", "", "",t[13], t[14]);
                listepros.Add(po);  //on empile dans la liste les pros   
                         
                lineread = sr.ReadLine();
                
            }
            }
            finally
            {
                sr.Close();
                fs.Close();
            }

            return listepros;
        }

        //PagesPro +++++++++++++++++++++++++++++++++++++++++++++++
        /// <summary>
        /// Permet la capture des données d'une Dll des Pages Professionels France.
        /// </summary>
        /// <param name="szAdressFileName">Chemin complet du fichier Texte qui est le résultat de la capture.</param>
        public List<fiche> CaptureDllPagesPro(string szAdressFileName)
        {
            string[] t = new string[15];
            string[] separateurs = { "#$" };
            string ligne, ligne2, ligne3;
            int[] limit = { 32, 64, 128 }; //Limiter le nb de caractères du champs
            List<fiche> listepros = new List<fiche>();
            fiche po = null;

            FileStream fs = new FileStream(szAdressFileName, FileMode.Open);
            StreamReader sr = new StreamReader(fs);
            try
            {
            string lineread = sr.ReadLine();
           
            while (lineread != null)
            {
                /*#################################################
                 Dimensionnement des retours
                 Enlever les caractère spéciaux 
                 qui pourraient poser problème dans l'export de la
                 future fiche.     
                #################################################*/
                ligne = lineread.Replace("'", " ");
                ligne2 = ligne.Replace("'", " ");
                ligne3 = ligne2.Replace(",", " ");
                ligne = ligne3;
                t = ligne.Split(separateurs, StringSplitOptions.None);
                //#################################################                                
                //Limiter le nb de caractères du champs
                t[0] = (t[0].Length > limit[2]) ? t[0].Substring(0, limit[2]).Trim() : t[0];
                t[1] = (t[1].Length > limit[2]) ? t[1].Substring(0, limit[2]).Trim() : t[1];
                t[2] = (t[2].Length > limit[0]) ? t[2].Substring(0, limit[0]).Trim() : t[2];
                t[3] = (t[3].Length > limit[1]) ? t[3].Substring(0, limit[1]).Trim() : t[3];
                t[4] = (t[4].Length > limit[0]) ? t[4].Substring(0, limit[0]).Trim() : t[4];
                t[5] = (t[5].Length > limit[0]) ? t[5].Substring(0, limit[0]).Trim() : t[5];
                t[6] = (t[6].Length > limit[0]) ? t[6].Substring(0, limit[0]).Trim() : t[6];
                t[7] = (t[7].Length > limit[0]) ? t[7].Substring(0, limit[0]).Trim() : t[7];
                t[8] = (t[8].Length > limit[0]) ? t[8].Substring(0, limit[0]).Trim() : t[8];
                t[9] = (t[9].Length > limit[1]) ? t[9].Substring(0, limit[1]).Trim() : t[9];
                t[10] = (t[10].Length > limit[1]) ? t[10].Substring(0, limit[1]).Trim() : t[10];
                t[11] = (t[11].Length > limit[1]) ? t[11].Substring(0, limit[1]).Trim() : t[11];
                t[12] = (t[12].Length > limit[1]) ? t[12].Substring(0, limit[1]).Trim() : t[12];
                t[13] = (t[13].Length > limit[2]) ? t[13].Substring(0, limit[2]).Trim() : t[13];
                t[14] = (t[14].Length > limit[2]) ? t[14].Substring(0, limit[2]).Trim() : t[14];
                //#################################################
                
                po = new fiche(t[0], t[1], t[2], t[3], t[4], t[5], t[6], t[7], t[8], t[9], t[10], t[11], t[12],  t[13], t[14]);
                listepros.Add(po);  //on empile dans la liste les pros   
                
                lineread = sr.ReadLine();

            }
            }
            finally
            {
                sr.Close();
                fs.Close();
            }
            return listepros;
        }


        //PagesJaunes ++++++++++++++++++++++++++
        /// <summary>
        /// Permet la capture des données d'une Dll des Pages Jaunes France.
        /// </summary>
        /// <param name="szAdressFileName">Chemin complet du fichier Texte qui est le résultat de la capture.</param>
        public List<fiche> CaptureDllPagesJaunes(string szAdressFileName)
        {
            List<fiche> listepros = new List<fiche>();
            string[] t = new string[15];
            string[] separateurs = { "#$" };
            string ligne;
            string ligne2;
            string ligne3;
            int[] limit = { 32, 64, 128 }; //Limiter le nb de caractères du champs
            fiche po = null;

            FileStream fs = new FileStream(szAdressFileName, FileMode.Open);
            
            StreamReader sr = new StreamReader(fs);
            try
            {
            string lineread = sr.ReadLine();
            
            while (lineread != null)
            {
                ligne = lineread.Replace("'", " ");
                ligne2 = ligne.Replace("'", " ");
                ligne3 = ligne2.Replace(",", " ");
                ligne = ligne3;
                t = ligne.Split(separateurs, StringSplitOptions.None);
                //#################################################                                
                //Limiter le nb de caractères du champs
                t[0] = (t[0].Length > limit[2]) ? t[0].Substring(0, limit[2]).Trim() : t[0];
                t[1] = (t[1].Length > limit[2]) ? t[1].Substring(0, limit[2]).Trim() : t[1];
                t[2] = (t[2].Length > limit[0]) ? t[2].Substring(0, limit[0]).Trim() : t[2];
                t[3] = (t[3].Length > limit[1]) ? t[3].Substring(0, limit[1]).Trim() : t[3];
                t[4] = (t[4].Length > limit[0]) ? t[4].Substring(0, limit[0]).Trim() : t[4];
                t[5] = (t[5].Length > limit[0]) ? t[5].Substring(0, limit[0]).Trim() : t[5];
                t[6] = (t[6].Length > limit[0]) ? t[6].Substring(0, limit[0]).Trim() : t[6];
                t[7] = (t[7].Length > limit[0]) ? t[7].Substring(0, limit[0]).Trim() : t[7];
                t[8] = (t[8].Length > limit[0]) ? t[8].Substring(0, limit[0]).Trim() : t[8];
                t[9] = (t[9].Length > limit[1]) ? t[9].Substring(0, limit[1]).Trim() : t[9];
                t[10] = (t[10].Length > limit[1]) ? t[10].Substring(0, limit[1]).Trim() : t[10];
                t[11] = (t[11].Length > limit[1]) ? t[11].Substring(0, limit[1]).Trim() : t[11];
                t[12] = (t[12].Length > limit[1]) ? t[12].Substring(0, limit[1]).Trim() : t[12];
                t[13] = (t[13].Length > limit[2]) ? t[13].Substring(0, limit[2]).Trim() : t[13];
                t[14] = (t[14].Length > limit[2]) ? t[14].Substring(0, limit[2]).Trim() : t[14];
                //#################################################
                po = new fiche(t[0], t[1], t[2], t[3], t[4], t[5], t[6], t[7], t[8], t[9], "", "", "", t[13], t[14]);
                listepros.Add(po);  //on empile dans la liste les pros   
                
                lineread = sr.ReadLine();
                
            }
            }
            finally
            {
                sr.Close();
                fs.Close();
            }

            return listepros;
        }

        //PagesJaunesCA +++++++++++++++++++

        /// <summary>
        /// Permet la capture des données d'une Dll des Pages Jaunes Canada.
        /// </summary>
        /// <param name="szAdressFileName">Chemin complet du fichier Texte qui est le résultat de la capture.</param>
        public List<fiche> CaptureDllPagesJaunesCa(string szAdressFileName)
        {
            List<fiche> listepros = new List<fiche>();
            string[] t = new string[13];
            string[] Separateurs = { "#$" };
            string ligne;
            fiche po = null;

            FileStream fs = new FileStream(szAdressFileName, FileMode.Open);
            
            StreamReader sr = new StreamReader(fs);
            try
            {
            string lineread = sr.ReadLine();
            
            while (lineread != null)
            {
                ligne = lineread.Replace("'", " ");
                
                t = ligne.Split(Separateurs, StringSplitOptions.None);
                po = new fiche(t[0], t[1], t[2], t[3], t[4], t[5], t[6], t[7], t[8], t[9], "", "", "", t[13],"");
                listepros.Add(po);  //on empile dans la liste les pros   
                                    
                lineread = sr.ReadLine();
                
            }
            }
            finally
            {
                sr.Close();
                fs.Close();
            }

            return listepros;
        }


        //PagesBlanches+++++++++++++++++


        /// <summary>
        /// Permet la capture des données d'une Dll des Pages Blanches Canada.
        /// </summary>
        /// <param name="szAdressFileName">Chemin complet du fichier Texte qui est le résultat de la capture.</param>
        public List<fiche> CaptureDllPagesBlanches(string szAdressFileName)
        {
            List<fiche> listepros = new List<fiche>();
            string[] t = new string[15];
            string[] separateurs = { "#$" };
            string ligne;
            fiche po = null;
            int[] limit = { 32, 64, 128 }; //Limiter le nb de caractères du champs

            FileStream fs = new FileStream(szAdressFileName, FileMode.Open);
            
            StreamReader sr = new StreamReader(fs);
            try
            {
            string lineread = sr.ReadLine();
            
            while (lineread != null)
            {

                /*#################################################
                 Dimensionnement des retours
                 Enlever les caractère spéciaux 
                 qui pourraient poser problème dans l'export de la
                 future fiche.     
                #################################################*/
                ligne = lineread.Replace("'", " ");
                t = ligne.Split(separateurs, StringSplitOptions.None);
                //#################################################                                
                //Limiter le nb de caractères du champs
                t[0] = (t[0].Length > limit[2]) ? t[0].Substring(0, limit[2]).Trim() : t[0];
                t[1] = (t[1].Length > limit[2]) ? t[1].Substring(0, limit[2]).Trim() : t[1];
                t[2] = (t[2].Length > limit[0]) ? t[2].Substring(0, limit[0]).Trim() : t[2];
                t[3] = (t[3].Length > limit[1]) ? t[3].Substring(0, limit[1]).Trim() : t[3];
                t[4] = (t[4].Length > limit[0]) ? t[4].Substring(0, limit[0]).Trim() : t[4];
                t[5] = (t[5].Length > limit[0]) ? t[5].Substring(0, limit[0]).Trim() : t[5];
                t[6] = (t[6].Length > limit[0]) ? t[6].Substring(0, limit[0]).Trim() : t[6];
                t[7] = (t[7].Length > limit[0]) ? t[7].Substring(0, limit[0]).Trim() : t[7];
                t[8] = (t[8].Length > limit[0]) ? t[8].Substring(0, limit[0]).Trim() : t[8];
                t[9] = (t[9].Length > limit[1]) ? t[9].Substring(0, limit[1]).Trim() : t[9];
                t[10] = (t[10].Length > limit[1]) ? t[10].Substring(0, limit[1]).Trim() : t[10];
                t[11] = (t[11].Length > limit[1]) ? t[11].Substring(0, limit[1]).Trim() : t[11];
                t[12] = (t[12].Length > limit[1]) ? t[12].Substring(0, limit[1]).Trim() : t[12];
                t[13] = (t[13].Length > limit[2]) ? t[13].Substring(0, limit[2]).Trim() : t[13];
                t[14] = (t[14].Length > limit[2]) ? t[14].Substring(0, limit[2]).Trim() : t[14];
                //#################################################

                po = new fiche(t[0], t[1], t[2], t[3], t[4], t[5], t[6], t[7], t[8], t[9], "", "", "", t[13],  t[14]);
                listepros.Add(po);  //on empile dans la liste les pros   
                
                lineread = sr.ReadLine();

            }
            }
            finally
            {
                sr.Close();
                fs.Close();
            }
            
            return listepros;
        }
        //PagesBlanchesFR ++++++++++++++++++++++++++++++


        /// <summary>
        /// Permet la capture des données d'une Dll des Pages Blanches France
        /// </summary>
        /// <param name="szAdressFileName">Chemin complet du fichier Texte qui est le résultat de la capture.</param>
        public List<fiche> CaptureDllInfoBelFrance(string szAdressFileName)
        {
            List<fiche> listepros = new List<fiche>();
            string[] t = new string[13];
            string[] separateurs = { "#$" };
            string ligne;
            fiche po = null;

            FileStream fs = new FileStream(szAdressFileName, FileMode.Open);
            
            StreamReader sr = new StreamReader(fs);
            try
            {
            string lineread = sr.ReadLine();
            
            while (lineread != null)
            {
                ligne = lineread.Replace("'", " ");
                t = ligne.Split(separateurs, StringSplitOptions.None);
                po = new fiche(t[0], t[1], t[2], t[3], t[4], t[5],  t[6], t[7], t[8], t[9], "", "", "",t[13], t[14]);
                listepros.Add(po);  //on empile dans la liste les pros   
                
                lineread = sr.ReadLine();
                
            }
            }
            finally
            {
                sr.Close();
                fs.Close();
            }

            return listepros;
        }


        
        //Euro-Page +++++++++


        /// <summary>
        /// Permet la capture les données d'une Dll des Euro-Page.
        /// </summary>
        /// <param name="szAdressFileName">Chemin complet du fichier Texte qui est le résultat de la capture.</param>
        public List<fiche> CaptureDllEuroPages(string szAdressFileName)
        {
            List<fiche> listepros = new List<fiche>();
            fiche po = null;
            string[] t = new string[13];
            string[] Separateurs = { "#$" };
            string ligne;
            
            FileStream fs = new FileStream(szAdressFileName, FileMode.Open);
            
            StreamReader sr = new StreamReader(fs);
            try
            {
            string lineread = sr.ReadLine();
            while (lineread != null)
            {
                ligne = lineread.Replace("'", " ");
                
                t = ligne.Split(Separateurs, StringSplitOptions.None);
                po = new fiche(t[0], t[1], t[2], t[3], t[4], t[5], t[6], t[7], t[8], t[9], "", "", "", t[13], t[14]);
                listepros.Add (po);
                                                        
                lineread = sr.ReadLine();
                
            }
            }
            finally
            {
                sr.Close();
                fs.Close();
            }
            
            return listepros;
        }
    }
}
