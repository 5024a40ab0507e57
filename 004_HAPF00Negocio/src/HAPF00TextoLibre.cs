#region ARCHIVOS INCLUIDOS
using System;
using System.Collections.ObjectModel;
#endregion


namespace HAPF00.Negocio
{
	/// <summary>
	/// Clase de Texto Libre, que contiene la info que se muestra en 
	/// del apartado de Texto Libre en el SW de Antecedentes
	/// </summary>
	public class HAPF00TextoLibre
	{
		#region Variables

		private string mCodDato = "";
		private string mTexLinC = "";
		private string mTexLinE = "";


		#endregion //Variables 

		
		#region Constructor

		/// <summary>
		/// Constructor principal
		/// </summary>
		public HAPF00TextoLibre()
		{
			mCodDato = "";
			mTexLinC = "";
			mTexLinE = "";
		}


		/// <summary>
		/// Constructor con parámetros
		/// </summary>
		public HAPF00TextoLibre(string pNumSec, string pTexLinC, string pTexLinE)
		{
			mCodDato = pNumSec;
			mTexLinC = pTexLinC;
			mTexLinE = pTexLinE;
		}

		#endregion //Constructor


		#region Propiedades

		/// <summary>
		/// Código único por fila de este dato
		/// </summary>
		public string CodDato
		{
			set
			{
				mCodDato = value;
			}
			get
			{
				return mCodDato;
			}
		}

		public string TexLinC
		{
			set
			{
				mTexLinC = value;
			}
			get
			{
				return mTexLinC;
			}
		}

		public string TexLinE
		{
			set
			{
				mTexLinE = value;
			}
			get
			{
				return mTexLinE;
			}
		}

		/// <summary>
		/// Texto que se mostrará en el campo de texto libre del SW        
		/// Divido en cached de 79 caracteres.
		/// </summary>
        public Collection<string> LstTextLinC
        {
            get
            {
                Collection<string> lstTexto = new Collection<string>();
                string lTexto = "";             // texto en cahed de 79 caracteres de la linea de actuarle
                string lTextoIt = "";           // texto de una linea actual del texto que hay que empezar a tratar
                string lCarMenMedioUlt = "";    // ultimo carácter a mover en caso de que termine la linea de 79 por la mitad de una palabra.

                // Splits only on Environment.NewLine, so on Windows a lone "\n" stays inside a
                // line and counts toward the 79 characters.
                foreach (string item in mTexLinC.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    lTextoIt = item;

                    // Empty source lines never enter this loop, so blank lines are dropped from
                    // the result.
                    while (lTextoIt.Length > 0)
                    {
                        if (lTextoIt.Length > 79)
                        {
                            //Detectar si el máximo caracter de la línea es el separador de
                            // palabras o no. Si no lo es el que hay que tomar es el siguiente.
                            lTexto = lTextoIt.Substring(0, 79);

                            // Wrap at the last space only when the cut falls inside a word; with
                            // no space in the first 79 characters the word is cut hard at 79.
                            if (lTexto.IndexOf(" ") >= 0 && lTextoIt.Substring(79, 1) != " ")
                            {
                                // Encontramos un ' ' en el texto a tratar, y el carácter 79 no es un espacio
                                for (; lTexto.Substring(lTexto.Length - 1, 1) != " "; lTexto = lTexto.Substring(0, lTexto.Length - 1))
                                {
                                    lCarMenMedioUlt = lTexto.Substring(lTexto.Length - 1, 1) + lCarMenMedioUlt;
                                }
                            }
                        }
                        else
                        {
                            lTexto = lTextoIt;
                        }

                        lstTexto.Add(lTexto);

                        if (lTextoIt.Length > 79)
                        {
                            // When the cut fell on a word, the rest starts right after the trimmed
                            // chunk; when character 79 was a space, that space is skipped so the
                            // next line does not start with it.
                            if (lTextoIt.Substring(79, 1) != " ")
                                lTextoIt = lTextoIt.Substring(lTexto.Length, lTextoIt.Length - lTexto.Length);
                            else
                                lTextoIt = lTextoIt.Substring(lTexto.Length + 1, lTextoIt.Length - lTexto.Length - 1);
                        }
                        else
                        {
                            // Lines of 79 characters or fewer are emitted whole in one pass.
                            lTextoIt = "";
                        }
                    }
                }

                return lstTexto;
            }
        }


        /// <summary>
        /// Texto que se mostrará en el campo de texto libre del SW
        /// Divido en cached de 79 caracteres.
        /// </summary>
        public Collection<string> LstTextLinE
        {
            get
            {
                Collection<string> lstTexto = new Collection<string>();
                string lTexto = "";             // texto en cahed de 79 caracteres de la linea de actuarle
                string lTextoIt = "";           // texto de una linea actual del texto que hay que empezar a tratar
                string lCarMenMedioUlt = "";    // ultimo carácter a mover en caso de que termine la linea de 79 por la mitad de una palabra.

                // Blank lines are dropped and only Environment.NewLine splits, as in LstTextLinC.
                foreach (string item in mTexLinE.Split(new[] { Environment.NewLine },StringSplitOptions.None))
                {
                    lTextoIt = item;

                    while (lTextoIt.Length > 0)
                    {
                        if (lTextoIt.Length > 79)
                        {
                            //Detectar si el máximo caracter de la línea es el separador de
                            // palabras o no. Si no lo es el que hay que tomar es el siguiente.
                            lTexto = lTextoIt.Substring(0, 79);

                            // Hard cut at 79 when there is no space; otherwise the chunk is
                            // trimmed back to its last space.
                            if (lTexto.IndexOf(" ") >= 0 && lTextoIt.Substring(79, 1) != " ")
                            {
                                // Encontramos un ' ' en el texto a tratar, y el carácter 79 no es un espacio
                                for (; lTexto.Substring(lTexto.Length - 1, 1) != " "; lTexto = lTexto.Substring(0, lTexto.Length - 1))
                                {
                                    lCarMenMedioUlt = lTexto.Substring(lTexto.Length - 1, 1) + lCarMenMedioUlt;
                                }
                            }
                        }
                        else
                        {
                            lTexto = lTextoIt;
                        }

                        lstTexto.Add(lTexto);

                        if (lTextoIt.Length > 79)
                        {
                            // Skips the space at position 79 when the cut fell on it; otherwise
                            // resumes right after the trimmed chunk.
                            if (lTextoIt.Substring(79, 1) != " ")
                                lTextoIt = lTextoIt.Substring(lTexto.Length, lTextoIt.Length - lTexto.Length);
                            else
                                lTextoIt = lTextoIt.Substring(lTexto.Length + 1, lTextoIt.Length - lTexto.Length - 1);
                        }
                        else
                        {
                            lTextoIt = "";
                        }
                    }
                }

                return lstTexto;
            }
        }

		#endregion //Propiedades

	}
}
