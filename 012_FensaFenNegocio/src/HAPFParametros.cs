/*
 * Process-wide store for application parameters: office and post identifiers, period bounds,
 * connection strings, service routes, links, proxy settings and service credentials. Every field
 * and property is static, so a value set once through a setter is read by all code in the process,
 * and the public constructor yields instances that hold no state of their own. Nothing here
 * validates, defaults or derives a value: numbers start at zero and strings at null until
 * assigned. The nested CodigoOrigen class gives named Int16 constants to compare against Origen.
 */
using System;

namespace FensaFen.Negocio
{
    /// <summary>
    /// Clase de Negocio que maneja los parámetros de la aplicación a nivel de General, que se rellenarán de elementos del Loader de la aplicación (aplicacion web de declaraciones de haci), 
    /// que será la que rellene su valor.
    /// </summary>
    public class HAPFParametros
    {
        #region Fields
        /// <summary>
        /// Origen, Oficina and Puesto are Int16 and so hold at most 32767; Origen shares its type
        /// with the CodigoOrigen constants, so the two compare without a cast.
        /// </summary>
        private static Int16 mOrigen;
        private static Int16 mOficina;
        private static Int16 mPuesto;
        /// <summary>
        /// PerIni and PerFin are independent Int32 values; nothing here keeps PerIni at or below
        /// PerFin.
        /// </summary>
        private static Int32 mPerIni;
        private static Int32 mPerFin;
        /// <summary>
        /// These five strings are stored exactly as given; null or empty values are accepted and
        /// passed on unchanged to any reader.
        /// </summary>
        private static String mBancoGest;
        private static String mBDMultipuesto;
        private static String mNombreCics;
        private static String mServCorpAccDatos;
        private static String mAccesoComp;
        private static String mCadenaComp;

        /// <summary>
        /// The three WHapf00 settings are separate statics; setting one does not set or clear the
        /// others.
        /// </summary>
        private static String mWHapf00Namespace;
        private static String mWHapf00Soapserver;
        private static String mWHapf00Action;

        /// <summary>
        /// The four strings from mIniAccesoPa to mComprobarImpresora are typed as String rather
        /// than Boolean, so no conversion or value check happens on assignment.
        /// </summary>
        private static String mIniAccesoPa;
        private static String mBorrarDeclaraciones;
        private static String mCompresor;
        private static String mComprobarImpresora;

        /// <summary>
        /// Each setter in this group replaces the value for every reader in the process, since the
        /// fields are static.
        /// </summary>
        private static String mLeerCadenaConexion;
        private static String mRutaWcorpconexion;

        private static String mLeerCadenaConexionHasd;
        private static String mLeerCadenaConexionSql;

        /// <summary>
        /// Int32 counters that start at 0; no lower or upper bound is enforced, so negative values
        /// are accepted.
        /// </summary>
        private static Int32 mCsDeclaraciones;
        private static Int32 mDiasSinCopiaSeguridad;

        /// <summary>
        /// The only Int32 in this block; the remaining twenty-three fields through mRutaWhapfI011
        /// are all strings.
        /// </summary>
        private static Int32 mIdentificacionSedeElectronica;
        private static String mIdioma;
        private static String mNomCert;
        private static String mRutaWhapfI005;
        private static String mUrlServEnvFich;
        private static String mUrlServCalcExtemporaneas;
        private static String mRutaWhapfI010;
        private static String mTexAlavanet;
        private static String mLinkDDInicio;
        private static String mLinkDDEnvDel;
        private static String mLinkDDEnviado;
        private static String mLinkDDInicioCert;
        private static String mRutaWhapfI003;
        private static String mEmisor;
        private static String mUrlLlamadaPasarela;
        private static String mRutaVisualizadorImagenes;
        private static String mRutaWhapfI007;
        private static String mUrlPasarelaPagos;
        private static String mRutaWhapf000;
        private static String mRutaWhapf002;
        private static String mRutaWhapf005;
        private static String mRutaWhapfI009;
        private static String mRutaWhapfI002;
        private static String mRutaWhapfI011;

        private static String mRutaInformes;
        private static String mRutaWCorpODe;
        private static String mLinkLugaresPresentacion;

        /// <summary>
        /// Ten strings sharing the Aize prefix; mAizePuerto80 and mAizePuerto443 are strings as
        /// well, so a port given here is neither parsed nor range-checked.
        /// </summary>
        private static String mAizeRutaWhapaiConexion;
        private static String mAizeRutaWhapaiVersiones;
        private static String mAizeRutaWcorpiGestionSede;
        private static String mAizeRutaConexion;
        private static String mAizeValidarConexion;
        private static String mAizeValidarPosibleUsarSW;
        private static String mAizePuerto80;
        private static String mAizePuerto443;
        private static String mAizeCodApliActualiza;
        private static String mAizeFicheroActualizacion;

        /// <summary>
        /// Typed as String rather than Boolean, so any text is accepted.
        /// </summary>
        private static String mValidacionCcc;
        private static String mFirmaDigital;

        /// <summary>
        /// Int32 starting at 0; this class fixes no unit for the size and enforces no minimum.
        /// </summary>
        private static Int32 mTamanioMaximoFichero;

        /// <summary>
        /// Proxy settings mix types: ProxyTipo and ProxyAuth are Int16, ProxyPuerto is an Int32
        /// with no check against the 0 to 65535 port range, and the URL, user and key are strings.
        /// </summary>
        private static Int16 mProxyTipo;
        private static String mProxyURL;
        private static Int32 mProxyPuerto;
        private static String mProxyUsuario;
        private static String mProxyClave;

        /// <summary>
        /// Declared apart from the other proxy fields but set and read the same way as they are.
        /// </summary>
        private static Int16 mProxyAuth;

        private static String mUnidadAdministrativa;
        
        /// <summary>
        /// Int32 that starts at 0; nothing here stops a zero or negative maximum.
        /// </summary>
        private static Int32 mNumMaxRegAsun;
        /// <summary>
        /// These three strings are kept in static fields and returned unchanged by their getters.
        /// </summary>
        private static String mRutaASUNWS;
        private static String mUserASUNWS;
        private static String mPassASUNWS;
        #endregion

        #region Properties
        /// <summary>
        /// Each property below only reads or writes its static field, so a get right after a set
        /// returns the same value, and no change notification is raised.
        /// </summary>
        public static Int16 Origen
        {
            get { return mOrigen; }
            set { mOrigen = value; }
        }
        public static Int16 Oficina
        {
            get { return mOficina; }
            set { mOficina = value; }
        }
        public static Int16 Puesto
        {
            get { return mPuesto; }
            set { mPuesto = value; }
        }
        /// <summary>
        /// PerIni and PerFin are set by separate calls with no single update for the pair, so a
        /// reader running between the two sets sees one new bound and one old bound.
        /// </summary>
        public static Int32 PerIni
        {
            get { return mPerIni; }
            set { mPerIni = value; }
        }
        public static Int32 PerFin
        {
            get { return mPerFin; }
            set { mPerFin = value; }
        }
        public static String BancoGest
        {
            get { return mBancoGest; }
            set { mBancoGest = value; }
        }
        public static String BDMultipuesto
        {
            get { return mBDMultipuesto; }
            set { mBDMultipuesto = value; }
        }
        public static String NombreCics
        {
            get { return mNombreCics; }
            set { mNombreCics = value; }
        }
        public static String ServCorpAccDatos
        {
            get { return mServCorpAccDatos; }
            set { mServCorpAccDatos = value; }
        }
        public static String AccesoComp
        {
            get { return mAccesoComp; }
            set { mAccesoComp = value; }
        }
        public static String CadenaComp
        {
            get { return mCadenaComp; }
            set { mCadenaComp = value; }
        }

        public static String WHapf00Namespace
        {
            get { return mWHapf00Namespace; }
            set { mWHapf00Namespace = value; }
        }
        public static String WHapf00Soapserver
        {
            get { return mWHapf00Soapserver; }
            set { mWHapf00Soapserver = value; }
        }
        public static String WHapf00Action
        {
            get { return mWHapf00Action; }
            set { mWHapf00Action = value; }
        }
        /// <summary>
        /// The property is IniAccesoPA while its backing field is mIniAccesoPa; the casing differs,
        /// which matters when searching the code.
        /// </summary>
        public static String IniAccesoPA
        {
            get { return mIniAccesoPa; }
            set { mIniAccesoPa = value; }
        }
        public static String BorrarDeclaraciones
        {
            get { return mBorrarDeclaraciones; }
            set { mBorrarDeclaraciones = value; }
        }
        public static String Compresor
        {
            get { return mCompresor; }
            set { mCompresor = value; }
        }
        public static String ComprobarImpresora
        {
            get { return mComprobarImpresora; }
            set { mComprobarImpresora = value; }
        }
        /// <summary>
        /// LeerCadenaConexion, LeerCadenaConexionHasd and LeerCadenaConexionSql are three
        /// independent strings; setting one leaves the others as they were.
        /// </summary>
        public static String LeerCadenaConexion
        {
            get { return mLeerCadenaConexion; }
            set { mLeerCadenaConexion = value; }
        }
        public static String RutaWcorpconexion
        {
            get { return mRutaWcorpconexion; }
            set { mRutaWcorpconexion = value; }
        }
        public static String LeerCadenaConexionHasd
        {
            get { return mLeerCadenaConexionHasd; }
            set { mLeerCadenaConexionHasd = value; }
        }
        public static String LeerCadenaConexionSql
        {
            get { return mLeerCadenaConexionSql; }
            set { mLeerCadenaConexionSql = value; }
        }
        /// <summary>
        /// Exposed as CSDeclaraciones over the field mCsDeclaraciones; the casing differs.
        /// </summary>
        public static Int32 CSDeclaraciones
        {
            get { return mCsDeclaraciones; }
            set { mCsDeclaraciones = value; }
        }
        public static Int32 DiasSinCopiaSeguridad
        {
            get { return mDiasSinCopiaSeguridad; }
            set { mDiasSinCopiaSeguridad = value; }
        }
        public static Int32 IdentificacionSedeElectronica
        {
            get { return mIdentificacionSedeElectronica; }
            set { mIdentificacionSedeElectronica = value; }
        }
        public static String Idioma
        {
            get { return mIdioma; }
            set { mIdioma = value; }
        }
        public static String NomCert
        {
            get { return mNomCert; }
            set { mNomCert = value; }
        }
        public static String RutaWhapfI005
        {
            get { return mRutaWhapfI005; }
            set { mRutaWhapfI005 = value; }
        }
        public static String UrlServEnvFich
        {
            get { return mUrlServEnvFich; }
            set { mUrlServEnvFich = value; }
        }
        public static String UrlServCalcExtemporaneas
        {
            get { return mUrlServCalcExtemporaneas; }
            set { mUrlServCalcExtemporaneas = value; }
        }
        public static String RutaWhapfI010
        {
            get { return mRutaWhapfI010; }
            set { mRutaWhapfI010 = value; }
        }
        public static String TexAlavanet
        {
            get { return mTexAlavanet; }
            set { mTexAlavanet = value; }
        }
        public static String LinkDDInicio
        {
            get { return mLinkDDInicio; }
            set { mLinkDDInicio = value; }
        }
        public static String LinkDDEnvDel
        {
            get { return mLinkDDEnvDel; }
            set { mLinkDDEnvDel = value; }
        }
        public static String LinkDDEnviado
        {
            get { return mLinkDDEnviado; }
            set { mLinkDDEnviado = value; }
        }
        public static String LinkDDInicioCert
        {
            get { return mLinkDDInicioCert; }
            set { mLinkDDInicioCert = value; }
        }
        public static String RutaWhapfI003
        {
            get { return mRutaWhapfI003; }
            set { mRutaWhapfI003 = value; }
        }
        public static String Emisor
        {
            get { return mEmisor; }
            set { mEmisor = value; }
        }
        public static String UrlLlamadaPasarela
        {
            get { return mUrlLlamadaPasarela; }
            set { mUrlLlamadaPasarela = value; }
        }
        public static String RutaVisualizadorImagenes
        {
            get { return mRutaVisualizadorImagenes; }
            set { mRutaVisualizadorImagenes = value; }
        }
        public static String RutaWhapfI007
        {
            get { return mRutaWhapfI007; }
            set { mRutaWhapfI007 = value; }
        }
        public static String UrlPasarelaPagos
        {
            get { return mUrlPasarelaPagos; }
            set { mUrlPasarelaPagos = value; }
        }
        public static String RutaWhapf000
        {
            get { return mRutaWhapf000; }
            set { mRutaWhapf000 = value; }
        }
        public static String RutaWhapf002
        {
            get { return mRutaWhapf002; }
            set { mRutaWhapf002 = value; }
        }
        public static String RutaWhapf005
        {
            get { return mRutaWhapf005; }
            set { mRutaWhapf005 = value; }
        }
        public static String RutaInformes
        {
            get { return mRutaInformes; }
            set { mRutaInformes = value; }
        }
        /// <summary>
        /// Exposed as RutaWCorpODE over the field mRutaWCorpODe; the casing differs.
        /// </summary>
        public static String RutaWCorpODE
        {
            get { return mRutaWCorpODe; }
            set { mRutaWCorpODe = value; }
        }
        public static String LinkLugaresPresentacion
        {
            get { return mLinkLugaresPresentacion; }
            set { mLinkLugaresPresentacion = value; }
        }
        /// <summary>
        /// Each Aize property maps one to one onto the Aize field with the matching name.
        /// </summary>
        public static String AizeRutaWhapaiConexion
        {
            get { return mAizeRutaWhapaiConexion; }
            set { mAizeRutaWhapaiConexion = value; }
        }
        public static String AizeRutaWhapaiVersiones
        {
            get { return mAizeRutaWhapaiVersiones; }
            set { mAizeRutaWhapaiVersiones = value; }
        }
        public static String AizeRutaWcorpiGestionSede
        {
            get { return mAizeRutaWcorpiGestionSede; }
            set { mAizeRutaWcorpiGestionSede = value; }
        }
        public static String AizeRutaConexion
        {
            get { return mAizeRutaConexion; }
            set { mAizeRutaConexion = value; }
        }
        public static String AizeValidarConexion
        {
            get { return mAizeValidarConexion; }
            set { mAizeValidarConexion = value; }
        }
        public static String AizeValidarPosibleUsarSW
        {
            get { return mAizeValidarPosibleUsarSW; }
            set { mAizeValidarPosibleUsarSW = value; }
        }
        public static String AizePuerto80
        {
            get { return mAizePuerto80; }
            set { mAizePuerto80 = value; }
        }
        public static String AizePuerto443
        {
            get { return mAizePuerto443; }
            set { mAizePuerto443 = value; }
        }
        public static String AizeCodApliActualiza
        {
            get { return mAizeCodApliActualiza; }
            set { mAizeCodApliActualiza = value; }
        }
        public static String AizeFicheroActualizacion
        {
            get { return mAizeFicheroActualizacion; }
            set { mAizeFicheroActualizacion = value; }
        }
        public static String ValidacionCcc
        {
            get { return mValidacionCcc; }
            set { mValidacionCcc = value; }
        }
        public static String FirmaDigital
        {
            get { return mFirmaDigital; }
            set { mFirmaDigital = value; }
        }

        /// <summary>
        /// Declared after FirmaDigital, out of field order; the order has no effect because each
        /// property is independent.
        /// </summary>
        public static String RutaWhapfI009
        {
            get { return mRutaWhapfI009; }
            set { mRutaWhapfI009 = value; }
        }

        public static String RutaWhapfI002
        {
            get { return mRutaWhapfI002; }
            set { mRutaWhapfI002 = value; }
        }

        /// <summary>
        /// Sits between RutaWhapfI002 and RutaWhapfI011 rather than with the other numeric
        /// properties; placement has no effect on behavior.
        /// </summary>
        public static Int32 TamanioMaximoFichero
        {
            get { return mTamanioMaximoFichero; }
            set { mTamanioMaximoFichero = value; }
        }

        public static String RutaWhapfI011
        {
            get { return mRutaWhapfI011; }
            set { mRutaWhapfI011 = value; }
        }

        /// <summary>
        /// ProxyTipo and ProxyAuth are Int16, so a caller holding a wider number must narrow it
        /// into the -32768 to 32767 range before setting.
        /// </summary>
        public static Int16 ProxyTipo
        {
            get { return mProxyTipo; }
            set { mProxyTipo = value; }
        }

        public static String ProxyURL
        {
            get { return mProxyURL; }
            set { mProxyURL = value; }
        }

        /// <summary>
        /// Accepts any Int32, including negatives and values above 65535.
        /// </summary>
        public static Int32 ProxyPuerto
        {
            get { return mProxyPuerto; }
            set { mProxyPuerto = value; }
        }

        public static String ProxyUsuario
        {
            get { return mProxyUsuario; }
            set { mProxyUsuario = value; }
        }

        public static String ProxyClave
        {
            get { return mProxyClave; }
            set { mProxyClave = value; }
        }

        public static Int16 ProxyAuth
        {
            get { return mProxyAuth; }
            set { mProxyAuth = value; }
        }

        public static String UnidadAdministrativa
        {
            get { return mUnidadAdministrativa; }
            set { mUnidadAdministrativa = value; }
        }

        public static Int32 NumMaxRegAsun
        {
            get { return mNumMaxRegAsun; }
            set { mNumMaxRegAsun = value; }
        }

        public static String RutaASUNWS
        {
            get { return mRutaASUNWS; }
            set { mRutaASUNWS = value; }
        }
        public static String UserASUNWS
        {
            get { return mUserASUNWS; }
            set { mUserASUNWS = value; }
        }
        public static String PassASUNWS
        {
            get { return mPassASUNWS; }
            set { mPassASUNWS = value; }
        }
        #endregion
        /// <summary>
        /// Has no body and sets nothing; since all data is static, an instance does not give a
        /// separate copy of the parameters.
        /// </summary>
        public HAPFParametros() { }

        #region Clases Internas
       /// <summary>
       /// Being const, these values cannot be changed at run time, unlike the static fields above.
       /// </summary>
       public static class CodigoOrigen
        {
            public const Int16 Usuario = 999;
            public const Int16 Valvator = 3;
            public const Int16 ValvatorPdf = 4;
        }
       #endregion
    }
}
