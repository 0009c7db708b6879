-- Base de datos "facturacion" de AutoZennerex (MariaDB).

-- Versión de los datos de esta base de datos (ObveMex Estructura).
CREATE TABLE IF NOT EXISTS Parametros (
  clave VARCHAR(50) NOT NULL,
  valorEntero INT NULL,
  fecha DATETIME NULL,
  PRIMARY KEY (clave)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Facturacion: facturas y sus líneas, clientes (copia de los alumnos), secciones y conceptos.
CREATE TABLE IF NOT EXISTS Facturas (
  seccion INT NOT NULL,
  serie VARCHAR(10) NOT NULL,
  numFactura INT NOT NULL,
  fecha DATE NULL,
  numMatricula INT NULL,
  observacion TEXT NULL,
  fich_ExportContaPlus VARCHAR(255) NULL,
  PRIMARY KEY (seccion, serie, numFactura)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- alumnos_Cobros_Linea: la línea del cobro del alumno (gestion.Alumnos_Cobros) que factura.
CREATE TABLE IF NOT EXISTS Facturas_Lineas (
  seccion INT NOT NULL,
  serie VARCHAR(10) NOT NULL,
  numFactura INT NOT NULL,
  linea INT NOT NULL,
  codigo_ConceptosCobros VARCHAR(10) NULL,
  descripcion VARCHAR(100) NULL,
  importeNeto_Unidad DECIMAL(12,2) NULL,
  cantidad DECIMAL(12,2) NULL,
  porcentajeIva DECIMAL(5,2) NULL,
  importeNeto_Total DECIMAL(12,2) NULL,
  importeIva_Total DECIMAL(12,2) NULL,
  importeBruto_Total DECIMAL(12,2) NULL,
  alumnos_Cobros_Linea INT NULL,
  PRIMARY KEY (seccion, serie, numFactura, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS GesClientes (
  seccion INT NOT NULL,
  numMatricula INT NOT NULL,
  nombre VARCHAR(40) NULL,
  apellido1 VARCHAR(40) NULL,
  apellido2 VARCHAR(40) NULL,
  dni VARCHAR(15) NULL,
  fechaNacimiento DATE NULL,
  lugarNacimiento VARCHAR(50) NULL,
  direccion VARCHAR(60) NULL,
  numero VARCHAR(10) NULL,
  piso VARCHAR(10) NULL,
  letra VARCHAR(10) NULL,
  cp VARCHAR(10) NULL,
  pueblo VARCHAR(40) NULL,
  municipio VARCHAR(40) NULL,
  provincia VARCHAR(30) NULL,
  foto VARCHAR(255) NULL,
  fechaAlta DATE NULL,
  fechaBaja DATE NULL,
  codigo_CarnetQuiere VARCHAR(10) NULL,
  ctaContab VARCHAR(20) NULL,
  obsCobro TEXT NULL,
  obsGeneral TEXT NULL,
  obsHorario TEXT NULL,
  PRIMARY KEY (seccion, numMatricula)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS GesClientes_Tlfns (
  seccion INT NOT NULL,
  numMatricula INT NOT NULL,
  linea INT NOT NULL,
  tipo VARCHAR(10) NULL,
  contacto VARCHAR(50) NULL,
  numero VARCHAR(60) NULL,
  obs VARCHAR(100) NULL,
  PRIMARY KEY (seccion, numMatricula, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS GesSecciones (
  codigo INT NOT NULL,
  nombre VARCHAR(50) NULL,
  direccion VARCHAR(60) NULL,
  poblacion VARCHAR(40) NULL,
  cp VARCHAR(10) NULL,
  provincia VARCHAR(30) NULL,
  esCentral TINYINT(1) NOT NULL DEFAULT 0,
  director VARCHAR(50) NULL,
  enConceptoDe VARCHAR(50) NULL,
  nombreAutoescuela VARCHAR(60) NULL,
  nif VARCHAR(15) NULL,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS GesConceptos (
  codigo VARCHAR(10) NOT NULL,
  descripcion VARCHAR(60) NULL,
  ctaContab VARCHAR(20) NULL,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
