-- Parameters of a fresh installation for a private user (Origen 999) and the campaign dates.
-- HAPFParametrosOp.CargarParametros reads THAPFPAR into HAPFParametros; Modificar only updates
-- rows that exist, so every code the program writes (1, 2, 3, 11, 12, 34, 37, 120-125) has a row.
-- Codes no job reads (14-21, 24, 25, 31, 91, 126-130) have none.
-- "Ruta..." values of codes 51, 61, 65, 66, 81, 84, 101-103, 118, 119 are file names under the
-- Config folder beside the program folder; the other endpoints are addresses on this machine.

INSERT INTO THAPFPAR (CODPAR, VALPAR, DESPAR) VALUES
 (1, '999', 'Origen de la instalación (999 = particular)'),
 (2, '0', 'Oficina'),
 (3, '0', 'Puesto'),
 (4, '20170101', 'Inicio del periodo impositivo (aaaammdd)'),
 (5, '20171231', 'Fin del periodo impositivo (aaaammdd)'),
 (11, '', 'Banco (B) o gestoría (G); vacío para particulares'),
 (12, '', 'Ruta de la base de datos compartida (multipuesto); vacío = carpeta BD'),
 (13, 'http://127.0.0.1:8017/Host/', 'Nombre CICS: el host de la oficina (la sesión del puesto lo alcanza en esta dirección)'),
 (26, 'HAPFDB2', 'Clave de la cadena de conexión DB2 (entrada A)'),
 (27, 'http://127.0.0.1:8017/WCorpConexion', 'Servicio WCorpConexion'),
 (28, 'HASDDB2', 'Clave de la cadena de conexión DB2 (entrada S)'),
 (29, '10', 'Aviso de copia de seguridad: declaraciones desde la última copia'),
 (30, '15', 'Aviso de copia de seguridad: días desde la última copia'),
 (32, 'HAPFSQL', 'Clave de la cadena de conexión SQL Server'),
 (33, 'Informes', 'Carpeta de informes'),
 (34, '1', 'Identificación en la sede electrónica (1 = certificado)'),
 (35, '5242880', 'Tamaño máximo de un documento adjunto (bytes)'),
 (36, 'N', 'Firma digital en el cierre de la declaración'),
 (37, '', 'Idioma (C/E); vacío = se pregunta al arrancar'),
 (38, 'http://127.0.0.1:8017/WCorpODe', 'Servicio WCorpODe'),
 (46, 'http://127.0.0.1:8017/lugares/AAAA', 'Lugares de presentación (AAAA = ejercicio)'),
 (51, 'WHAPFI005WCF.config', 'Servicio WHAPFI005WCF (datos fiscales)'),
 (61, 'WHAPFI006.config', 'Servicio WHAPFI006 (envío de declaraciones)'),
 (64, 'http://127.0.0.1:8017/WHAPFI009/Service.asmx', 'Servicio de cálculo de declaraciones extemporáneas'),
 (65, 'WHAPFI010.config', 'Servicio WHAPFI010'),
 (66, 'WHAPFI011WCF.config', 'Servicio WHAPFI011WCF'),
 (71, 'http://127.0.0.1:8017', 'Dirección de la sede electrónica mostrada al usuario'),
 (72, 'http://127.0.0.1:8017/dd/inicio', 'Sede electrónica: inicio'),
 (73, 'http://127.0.0.1:8017/dd/envdel', 'Sede electrónica: envío'),
 (74, 'http://127.0.0.1:8017/dd/enviado', 'Sede electrónica: declaraciones enviadas'),
 (75, 'http://127.0.0.1:8017/dd/iniciocert', 'Sede electrónica: inicio con certificado'),
 (81, 'WHAPFI003.config', 'Servicio WHAPFI003 (pasarela de pagos)'),
 (82, '1', 'Emisor en la pasarela de pagos'),
 (83, 'http://127.0.0.1:8017/pasarela/pago', 'Llamada a la pasarela de pagos'),
 (84, 'WHAPFI007.config', 'Servicio WHAPFI007'),
 (85, 'http://127.0.0.1:8017/pasarela', 'Pasarela de pagos'),
 (86, 'http://127.0.0.1:8017/WHAPF000', 'Servicio WHAPF000'),
 (87, 'http://127.0.0.1:8017/WHAPF002', 'Servicio WHAPF002'),
 (101, 'WHAPAIConexionSW.config', 'Servicio WHAPAIConexionSW'),
 (102, 'WHAPAIVersiones.config', 'Servicio WHAPAIVersiones'),
 (103, 'WCORPIGestionSede.config', 'Servicio WCORPIGestionSede'),
 (104, '127.0.0.1', 'Servidor para la prueba de conexión'),
 (105, 'N', 'Probar la conexión HTTP/HTTPS con el servidor'),
 (106, 'S', 'Preguntar al servicio si se pueden usar los servicios web'),
 (107, '8017', 'Puerto HTTP de la prueba de conexión'),
 (108, '8443', 'Puerto HTTPS de la prueba de conexión'),
 (109, 'HAPF', 'Código de aplicación para las actualizaciones'),
 (110, 'S', 'Validar la cuenta bancaria con el servicio'),
 (112, 'HAPF46Actualizacion_17.exe', 'Fichero de actualización'),
 (117, 'http://127.0.0.1:8017/WHAPF005', 'Servicio WHAPF005'),
 (118, 'WHAPFI009.config', 'Servicio WHAPF009 de presentación'),
 (119, 'WHAPFI002WCF.config', 'Servicio WHAPFI002WCF (impresos)'),
 (120, '0', 'Proxy: 0 sin proxy, 1 el del navegador, 2 configurado'),
 (121, '', 'Proxy: dirección'),
 (122, '0', 'Proxy: puerto'),
 (123, '', 'Proxy: usuario'),
 (124, '', 'Proxy: clave'),
 (125, '0', 'Proxy: autenticación (0 ninguna, 1 NTLM, 2 Digest, 3 Basic)');

-- Campaign of 2018 for the tax year 2017, per tax (PF Renta, PT Patrimonio) and per origin code as
-- InformarParametrosFechas asks for it: 1 VALVATOR, 2 bank, 3 tax agency, 4 private user.
-- Dates are 'yyyy-MM-dd' text, compared as strings with today's date (HAPFFechasOp.CargarFechas).
-- First row of each pair: campaign with direct debit; second row: last days without direct debit.
-- PARTICULAR 'N' keeps banks and agencies in their own role (Hapf00UtilFunciones.4.cs:570).
INSERT INTO THAPFPFEC (IMPUESTO, ORIGEN, FECINI, FECFIN, DOMICILIACION, STCAMP, PARTICULAR) VALUES
 ('PF', 1, '2018-04-04', '2018-06-27', 'S', 'S', 'N'),
 ('PF', 1, '2018-06-28', '2018-07-02', 'N', 'S', 'N'),
 ('PF', 2, '2018-04-04', '2018-06-27', 'S', 'S', 'N'),
 ('PF', 2, '2018-06-28', '2018-07-02', 'N', 'S', 'N'),
 ('PF', 3, '2018-04-04', '2018-06-27', 'S', 'S', 'N'),
 ('PF', 3, '2018-06-28', '2018-07-02', 'N', 'S', 'N'),
 ('PF', 4, '2018-04-04', '2018-06-27', 'S', 'S', 'S'),
 ('PF', 4, '2018-06-28', '2018-07-02', 'N', 'S', 'S'),
 ('PT', 1, '2018-04-04', '2018-06-27', 'S', 'S', 'N'),
 ('PT', 1, '2018-06-28', '2018-07-02', 'N', 'S', 'N'),
 ('PT', 2, '2018-04-04', '2018-06-27', 'S', 'S', 'N'),
 ('PT', 2, '2018-06-28', '2018-07-02', 'N', 'S', 'N'),
 ('PT', 3, '2018-04-04', '2018-06-27', 'S', 'S', 'N'),
 ('PT', 3, '2018-06-28', '2018-07-02', 'N', 'S', 'N'),
 ('PT', 4, '2018-04-04', '2018-06-27', 'S', 'S', 'S'),
 ('PT', 4, '2018-06-28', '2018-07-02', 'N', 'S', 'S');
