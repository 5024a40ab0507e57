using System;

namespace FensaFen.Negocio
{
	/// <summary>
	/// Tipos de Accion
	/// </summary>
	public static class Accion
	{
	/// <summary>
	/// Accion Cotiza En Bolsa
	/// </summary>    
    public const System.String CotizaENBolsa = "1";		
	/// <summary>
	/// Accion No Cotiza En Bolsa
	/// </summary>    
    public const System.String NoCotizaENBolsa = "2";
	}

	/// <summary>
	/// BaseDatosHibernate
	/// </summary>
	public static class BaseDatosHibernate
	{
	/// <summary>
	/// BD en la que estan los ficheros de Configuracion
	/// </summary>    
	public const System.String BDConfig = "BdRentaPatri";
	/// <summary>
	/// BD en la que estan los datos  de las declaraciones
	/// </summary>    
    public const System.String BDDatos = "BdDatosRentaPatri";		
	/// <summary>
	/// BD en la que se guardan para eliminar en el proceso batch
	/// </summary>    
    public const System.String BDElim = "BdDatosElim";
	}
	
	/// <summary>
	/// Id de los tipos de Actividad
	/// </summary>
	public static class Actividad
	{
	/// <summary>
	/// Empresarial o Profesional (si es readaptado )
	/// </summary>    
    public const System.Int16 Empresarial = 1;		
	/// <summary>
	/// Profesionales renta regimen general programa 463
	/// </summary>    
    public const System.Int16 Profesional = 2;		
	/// <summary>
	/// Artistica
	/// </summary>    
    public const System.Int16 Artistica = 3;		
	/// <summary>
	/// Actividad Agricola
	/// </summary>    
    public const System.Int16 Agricola = 4;		
	/// <summary>
	/// Mercancias
	/// </summary>    
    public const System.Int16 Mercancias = 6;
	}
	/// <summary>
	/// AuthProxy
	/// </summary>
	public static class AuthProxy
	{
	/// <summary>
	/// Sin autentificacion http
	/// </summary>    
	public const System.Int16 Ninguna = 0;
	/// <summary>
	/// Autentificacion http NTLM
	/// </summary>    
    public const System.Int16 NTLM = 1;		
	/// <summary>
	/// Autentificacion http DIGEST 
	/// </summary>    
    public const System.Int16 Digest = 2;		
	/// <summary>
	/// Autentificacion http BASIC
	/// </summary>    
    public const System.Int16 Basic = 3;
	}
}

namespace FensaFen.Negocio
{
	/// <summary>
	/// Campo del diccionario de datos
	/// </summary>
	public static class Campo
	{
	/// <summary>
	/// Tipos de campo (InforCampo.Tipo): códigos de tipo de dato OLE DB
	/// </summary>
	public enum Tipos : short
	{
		NUMERICO = 2,
		FLOAT = 3,
		DECIMAL = 5,
		CARACTER = 130
	}
	}
}

namespace FensaFen.Negocio
{
	/// <summary>
	/// Constantes comunes
	/// </summary>
	public static class HAPFConstantesComun
	{
	/// <summary>
	/// Opción de precreación (Hapf00Declaraciones.OpcionPrecreacion): 0 y 2 precrean viviendas, 1 préstamos
	/// </summary>
	public enum EnumOpcionPrecreacion : short
	{
		PrecreacionBI = 0,
		PrecreacionPrestamoInteres = 1,
		PrecreacionPrestamo = 2
	}
	}
}
