-- Base de datos "gestion" de AutoZennerex (MariaDB): catálogos, avisos y cajas.

CREATE TABLE IF NOT EXISTS Secciones (
  codigo INT NOT NULL,
  nombre VARCHAR(50) NULL,
  direccion VARCHAR(60) NULL,
  poblacion VARCHAR(40) NULL,
  cp VARCHAR(10) NULL,
  provincia VARCHAR(30) NULL,
  esCentral TINYINT(1) NOT NULL DEFAULT 0,
  dgtSeccion INT NULL,
  dgtNumero VARCHAR(10) NULL,
  dgtDigControl VARCHAR(5) NULL,
  jefatura VARCHAR(50) NULL,
  zonaExamen VARCHAR(50) NULL,
  dgtTasaNormal VARCHAR(10) NULL,
  dgtTasaCiclo VARCHAR(10) NULL,
  dgtTasaCambioExpediente VARCHAR(10) NULL,
  director VARCHAR(50) NULL,
  enConceptoDe VARCHAR(50) NULL,
  nombreAutoescuela VARCHAR(60) NULL,
  nif VARCHAR(15) NULL,
  caja_Codigo VARCHAR(6) NULL,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Examinadores (
  codigo VARCHAR(10) NOT NULL,
  nombre VARCHAR(50) NULL,
  observaciones TEXT NULL,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS ConceptosCobros (
  codigo VARCHAR(10) NOT NULL,
  descripcion VARCHAR(60) NULL,
  ctaContab VARCHAR(20) NULL,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- tipoDgt: 0-Ninguno, 1-Expediente, 2-Tasa, 3-Teórica, 4-Práctico.
CREATE TABLE IF NOT EXISTS ConceptosDeuda (
  codigo VARCHAR(10) NOT NULL,
  descripcion VARCHAR(60) NULL,
  importeBruto DECIMAL(12,2) NULL,
  importeNeto DECIMAL(12,2) NULL,
  iva DECIMAL(5,2) NULL,
  esPractica TINYINT(1) NOT NULL DEFAULT 0,
  duracionMinutos INT NULL,
  esConceptoContrato TINYINT(1) NOT NULL DEFAULT 0,
  esRequisitoTrafico TINYINT(1) NOT NULL DEFAULT 0,
  tipoDgt VARCHAR(20) NULL,
  cuentaConvocatorias TINYINT(1) NOT NULL DEFAULT 0,
  pruebaFinal TINYINT(1) NOT NULL DEFAULT 0,
  mesesCaducidad INT NULL,
  diasRepetir1 INT NULL,
  diasRepetir2 INT NULL,
  diasRepetir3 INT NULL,
  diasRepetir4 INT NULL,
  diasRepetir5 INT NULL,
  esCirculacion TINYINT(1) NOT NULL DEFAULT 0,
  esCircuitoCerrado TINYINT(1) NOT NULL DEFAULT 0,
  exencionesComun TINYINT(1) NOT NULL DEFAULT 0,
  exencionesMecanicaBTP TINYINT(1) NOT NULL DEFAULT 0,
  exencionesMecanicaCD TINYINT(1) NOT NULL DEFAULT 0,
  exencionesEspecifico TINYINT(1) NOT NULL DEFAULT 0,
  exencionesCircuitoCerrado TINYINT(1) NOT NULL DEFAULT 0,
  exencionesCirculacion TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS TiposCarnets (
  codigo VARCHAR(10) NOT NULL,
  descripcion VARCHAR(60) NULL,
  dgtClasePermiso VARCHAR(10) NULL,
  codigo_ConceptoPapeles VARCHAR(10) NULL,
  noCobrarAltaPapeles TINYINT(1) NOT NULL DEFAULT 0,
  esLicenciaCiclomotor TINYINT(1) NOT NULL DEFAULT 0,
  maximoConvocatorias INT NULL,
  caducidad INT NULL,
  mesesAntelacion INT NULL,
  dgtTasaNormal VARCHAR(10) NULL,
  dgtTasaCambioExpediente VARCHAR(10) NULL,
  dgtTasaCiclo VARCHAR(10) NULL,
  fechaAlta DATE NULL,
  dadoDeBaja TINYINT(1) NOT NULL DEFAULT 0,
  fechaBaja DATE NULL,
  observaciones TEXT NULL,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS TiposCarnets_ConceptosARealizar (
  codigo_TiposCarnets VARCHAR(10) NOT NULL,
  linea INT NOT NULL,
  codigo_ConceptosDeuda VARCHAR(10) NULL,
  orden INT NULL,
  cantidad INT NULL,
  noCobrarAlta TINYINT(1) NOT NULL DEFAULT 0,
  observacion VARCHAR(100) NULL,
  PRIMARY KEY (codigo_TiposCarnets, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS TiposCarnets_ConceptosAprobados (
  codigo_TiposCarnets VARCHAR(10) NOT NULL,
  linea INT NOT NULL,
  codigo_ConceptosDeuda VARCHAR(10) NULL,
  observacion VARCHAR(100) NULL,
  PRIMARY KEY (codigo_TiposCarnets, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- tipo: 1-Caduca carnet, 2-Mantenimiento vehículo. codigo: el siguiente libre (Ficha.RgCreate).
CREATE TABLE IF NOT EXISTS Avisos (
  codigo INT NOT NULL,
  fecha DATE NULL,
  tipo VARCHAR(30) NULL,
  referencia VARCHAR(50) NULL,
  descripcion VARCHAR(100) NULL,
  avisado TINYINT(1) NOT NULL DEFAULT 0,
  observaciones TEXT NULL,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Caja (
  codigo VARCHAR(6) NOT NULL,
  descripcion VARCHAR(50) NULL,
  observaciones TEXT NULL,
  ctaContab VARCHAR(20) NULL,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Versión de los datos de esta base de datos (ObveMex Estructura).
CREATE TABLE IF NOT EXISTS Parametros (
  clave VARCHAR(50) NOT NULL,
  valorEntero INT NULL,
  fecha DATETIME NULL,
  PRIMARY KEY (clave)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Alumno: la ficha del alumno y sus líneas.
CREATE TABLE IF NOT EXISTS Alumnos (
  seccion INT NOT NULL,
  numMatricula INT NOT NULL,
  nombre VARCHAR(40) NULL,
  apellido1 VARCHAR(40) NULL,
  apellido2 VARCHAR(40) NULL,
  dni VARCHAR(15) NULL,
  dniCaduca DATE NULL,
  fechaNacimiento DATE NULL,
  lugarNacimiento VARCHAR(50) NULL,
  esHombre TINYINT(1) NOT NULL DEFAULT 0,
  direccion VARCHAR(60) NULL,
  numero VARCHAR(10) NULL,
  piso VARCHAR(10) NULL,
  letra VARCHAR(10) NULL,
  cp VARCHAR(10) NULL,
  pueblo VARCHAR(40) NULL,
  municipio VARCHAR(40) NULL,
  provincia VARCHAR(30) NULL,
  nivelEstudios VARCHAR(30) NULL,
  foto VARCHAR(255) NULL,
  fechaAlta DATE NULL,
  fechaBaja DATE NULL,
  fechaCaducaContrato DATE NULL,
  codigo_Profesor VARCHAR(10) NULL,
  codigo_Vehiculo VARCHAR(10) NULL,
  codigo_CarnetQuiere VARCHAR(10) NULL,
  esTrasladoExpediente TINYINT(1) NOT NULL DEFAULT 0,
  centroReconocimiento VARCHAR(60) NULL,
  validezLimitada TINYINT(1) NOT NULL DEFAULT 0,
  condicionesRestrictivas TINYINT(1) NOT NULL DEFAULT 0,
  lentes TINYINT(1) NOT NULL DEFAULT 0,
  idiomaAutonomia TINYINT(1) NOT NULL DEFAULT 0,
  carnet_FechaObtencion DATE NULL,
  carnet_FechaCaducidad DATE NULL,
  codigo_Aviso INT NULL,
  ctaContab VARCHAR(20) NULL,
  obsCobro TEXT NULL,
  obsGeneral TEXT NULL,
  obsHorario TEXT NULL,
  calculadosConceptos TINYINT(1) NOT NULL DEFAULT 0,
  drvLoc_Pin VARCHAR(10) NULL,
  PRIMARY KEY (seccion, numMatricula)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- tipo: Tlfn, Movil, Mail, Fax.
CREATE TABLE IF NOT EXISTS Alumnos_Tlfns (
  seccion INT NOT NULL,
  numMatricula INT NOT NULL,
  linea INT NOT NULL,
  contacto VARCHAR(50) NULL,
  tipo VARCHAR(10) NULL,
  numero VARCHAR(60) NULL,
  obs VARCHAR(100) NULL,
  PRIMARY KEY (seccion, numMatricula, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Alumnos_CarnetsTiene (
  seccion INT NOT NULL,
  numMatricula INT NOT NULL,
  linea INT NOT NULL,
  codigo_TiposCarnets VARCHAR(10) NULL,
  fechaCaduca DATE NULL,
  PRIMARY KEY (seccion, numMatricula, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Alumnos_TarifaContrato (
  seccion INT NOT NULL,
  numMatricula INT NOT NULL,
  linea INT NOT NULL,
  codigo_ConceptosDeuda VARCHAR(10) NULL,
  importeBruto DECIMAL(12,2) NULL,
  importeNeto DECIMAL(12,2) NULL,
  PRIMARY KEY (seccion, numMatricula, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Conceptos cargados al alumno (las prácticas son líneas con fecha, profesor y vehículo).
CREATE TABLE IF NOT EXISTS Alumnos_Deudas (
  seccion INT NOT NULL,
  numMatricula INT NOT NULL,
  linea INT NOT NULL,
  codigo_ConceptosDeuda VARCHAR(10) NULL,
  cantidad DECIMAL(12,2) NULL,
  duracion INT NULL,
  fechaHora_Inicio DATETIME NULL,
  fechaHora_Fin DATETIME NULL,
  codigo_Profesor VARCHAR(10) NULL,
  codigo_Vehiculo VARCHAR(10) NULL,
  importeBruto_Unidad DECIMAL(12,2) NULL,
  importeNeto_Unidad DECIMAL(12,2) NULL,
  importeBruto_Linea DECIMAL(12,2) NULL,
  importeNeto_Linea DECIMAL(12,2) NULL,
  importeIva_Linea DECIMAL(12,2) NULL,
  porcentajeIva DECIMAL(5,2) NULL,
  salarioProfesor_Unidad DECIMAL(12,2) NULL,
  salarioProfesor_Total DECIMAL(12,2) NULL,
  retenerCobro TINYINT(1) NOT NULL DEFAULT 0,
  noPresentado TINYINT(1) NOT NULL DEFAULT 0,
  observaciones TEXT NULL,
  drvLoc_FechaHora_Inicio DATETIME NULL,
  drvLoc_FechaHora_Fin DATETIME NULL,
  drvLoc_Firmado VARCHAR(50) NULL,
  PRIMARY KEY (seccion, numMatricula, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Alumnos_Cobros (
  seccion INT NOT NULL,
  numMatricula INT NOT NULL,
  linea INT NOT NULL,
  fechaHora DATETIME NULL,
  codigo_ConceptosCobros VARCHAR(10) NULL,
  importeBruto DECIMAL(12,2) NULL,
  importeNeto DECIMAL(12,2) NULL,
  porcentajeIva DECIMAL(5,2) NULL,
  importeIva DECIMAL(12,2) NULL,
  observaciones TEXT NULL,
  caja_Codigo VARCHAR(6) NULL,
  cajaCierre_Contador INT NULL,
  factura_Serie VARCHAR(10) NULL,
  factura_NumFactura INT NULL,
  factura_Generacion VARCHAR(30) NULL,
  PRIMARY KEY (seccion, numMatricula, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- tipoDgt: 1-Expediente, 3-Teórica, 4-Práctico. apto: 1-Si, 2-No, 3-No presentado.
CREATE TABLE IF NOT EXISTS Alumnos_RequisitosTrafico (
  seccion INT NOT NULL,
  numMatricula INT NOT NULL,
  linea INT NOT NULL,
  codigo_TiposCarnets VARCHAR(10) NULL,
  orden INT NULL,
  codigo_ConceptosDeuda VARCHAR(10) NULL,
  codigo_ConceptosTasa VARCHAR(10) NULL,
  tipoDgt VARCHAR(20) NULL,
  numeroPresentacion INT NULL,
  apto VARCHAR(20) NULL,
  codigo_Examinador VARCHAR(10) NULL,
  fechaSolicitado DATE NULL,
  fechaRealizado DATE NULL,
  fechaRealizacionMenor DATE NULL,
  fechaRealizacionMaxima DATE NULL,
  fechaCaduca DATE NULL,
  seccionExpediente INT NULL,
  numExpediente INT NULL,
  obs TEXT NULL,
  PRIMARY KEY (seccion, numMatricula, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Alumnos_RequisitosExento (
  seccion INT NOT NULL,
  numMatricula INT NOT NULL,
  linea INT NOT NULL,
  codigo_TiposCarnets VARCHAR(10) NULL,
  codigo_ConceptosDeuda VARCHAR(10) NULL,
  tipoDgt VARCHAR(20) NULL,
  PRIMARY KEY (seccion, numMatricula, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Profesores (ficha, teléfonos, notas, salario por concepto, trabajos), vehículos y su
-- mantenimiento, y la cola de movimientos para DrivingLocate.
CREATE TABLE IF NOT EXISTS Profesores (
  codigo VARCHAR(10) NOT NULL,
  nombre VARCHAR(60) NULL,
  dni VARCHAR(15) NULL,
  direccion VARCHAR(60) NULL,
  poblacion VARCHAR(40) NULL,
  cp VARCHAR(10) NULL,
  provincia VARCHAR(30) NULL,
  seccion INT NULL,
  fechaAlta DATE NULL,
  fechaBaja DATE NULL,
  codigo_Vehiculo VARCHAR(10) NULL,
  foto VARCHAR(255) NULL,
  observaciones TEXT NULL,
  noEsProfesor TINYINT(1) NOT NULL DEFAULT 0,
  salario_fijo DECIMAL(12,2) NULL,
  drvLoc_Pin VARCHAR(10) NULL,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Profesores_Tlfns (
  codigo_Profesor VARCHAR(10) NOT NULL,
  linea INT NOT NULL,
  contacto VARCHAR(40) NULL,
  tipo VARCHAR(10) NULL,
  numero VARCHAR(60) NULL,
  observaciones VARCHAR(100) NULL,
  PRIMARY KEY (codigo_Profesor, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Profesores_Notas (
  codigo_Profesor VARCHAR(10) NOT NULL,
  linea INT NOT NULL,
  fecha DATE NULL,
  texto TEXT NULL,
  PRIMARY KEY (codigo_Profesor, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Profesores_TarifaSalario (
  codigo_Profesor VARCHAR(10) NOT NULL,
  codigo_ConceptosDeuda VARCHAR(10) NOT NULL,
  salarioUnidad DECIMAL(12,2) NULL,
  PRIMARY KEY (codigo_Profesor, codigo_ConceptosDeuda)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Profesores_Trabajos (
  codigo_Profesor VARCHAR(10) NOT NULL,
  linea INT NOT NULL,
  fechaHora_Inicio DATETIME NULL,
  fechaHora_Fin DATETIME NULL,
  duracion INT NULL,
  codigo_Vehiculo VARCHAR(10) NULL,
  codigo_ConceptosDeuda VARCHAR(10) NULL,
  observaciones TEXT NULL,
  salarioProfesor_Unidad DECIMAL(12,2) NULL,
  salarioProfesor_Total DECIMAL(12,2) NULL,
  drvLoc_FechaHora_Inicio DATETIME NULL,
  drvLoc_FechaHora_Fin DATETIME NULL,
  drvLoc_Firmado VARCHAR(50) NULL,
  PRIMARY KEY (codigo_Profesor, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Vehiculos (
  codigo VARCHAR(10) NOT NULL,
  matricula VARCHAR(15) NULL,
  marca VARCHAR(30) NULL,
  modelo VARCHAR(30) NULL,
  color VARCHAR(20) NULL,
  fechaAlta DATE NULL,
  fechaBaja DATE NULL,
  observaciones TEXT NULL,
  foto VARCHAR(255) NULL,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Vehiculos_Mantenimiento (
  codigo_Vehiculo VARCHAR(10) NOT NULL,
  linea INT NOT NULL,
  concepto VARCHAR(60) NULL,
  fechaPrevista DATE NULL,
  fechaRealizada DATE NULL,
  fechaProxima DATE NULL,
  codigo_Aviso INT NULL,
  PRIMARY KEY (codigo_Vehiculo, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS DrvLocate_Movimientos (
  contador INT NOT NULL AUTO_INCREMENT,
  fecha DATETIME NULL,
  drvLocate_tratado TINYINT(1) NOT NULL DEFAULT 0,
  tipo VARCHAR(10) NULL,
  tabla VARCHAR(30) NULL,
  codProfesor VARCHAR(10) NULL,
  fechaHora_Inicio DATETIME NULL,
  profTrabajos_codProfesor VARCHAR(10) NULL,
  profTrabajos_linea INT NULL,
  alumDeuda_seccion INT NULL,
  alumDeuda_numMatricula INT NULL,
  alumDeuda_linea INT NULL,
  observaciones TEXT NULL,
  PRIMARY KEY (contador)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Expedientes y DrivingLocate: expedientes de tráfico con los trámites de sus alumnos y el parte en km.
CREATE TABLE IF NOT EXISTS Expedientes (
  seccion INT NOT NULL,
  numExpediente INT NOT NULL,
  creada DATE NULL,
  fechaExamen DATE NULL,
  PRIMARY KEY (seccion, numExpediente)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Expedientes_AlumnosRequisitosTrafico (
  seccion INT NOT NULL,
  numExpediente INT NOT NULL,
  linea INT NOT NULL,
  seccionAlumno INT NULL,
  numMatricula INT NULL,
  codigo_TiposCarnets VARCHAR(10) NULL,
  codigo_ConceptoPapeles VARCHAR(10) NULL,
  codigo_ConceptosTasa VARCHAR(10) NULL,
  tipoDgt VARCHAR(20) NULL,
  hayExpediente TINYINT(1) NOT NULL DEFAULT 0,
  codigo_Profesor VARCHAR(10) NULL,
  codigo_Vehiculo VARCHAR(10) NULL,
  lista_ConceptosARealizar VARCHAR(100) NULL,
  esCirculacion TINYINT(1) NOT NULL DEFAULT 0,
  esCircuitoCerrado TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (seccion, numExpediente, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS DrvLocate_Parte_Km (
  profesor VARCHAR(10) NOT NULL,
  fecha DATE NOT NULL,
  HoraIni DATETIME NULL,
  HoraFin DATETIME NULL,
  KmIni INT NULL,
  KmFin INT NULL,
  Recorrido INT NULL,
  PRIMARY KEY (profesor, fecha)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Caja: gastos de caja y cierres de caja con sus líneas (cobros y gastos cerrados).
-- cajaCierre_Contador: 0 o vacío mientras el gasto no esté en un cierre.
CREATE TABLE IF NOT EXISTS Gastos (
  caja_Codigo VARCHAR(6) NOT NULL,
  contador INT NOT NULL,
  fecha DATETIME NULL,
  importe DECIMAL(12,2) NULL,
  descripcion VARCHAR(60) NULL,
  observaciones TEXT NULL,
  cajaCierre_Contador INT NULL,
  PRIMARY KEY (caja_Codigo, contador)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS CajaCierre (
  caja_Codigo VARCHAR(6) NOT NULL,
  contador INT NOT NULL,
  fecha DATE NULL,
  saldoInicial DECIMAL(12,2) NULL,
  saldoFinal DECIMAL(12,2) NULL,
  regularizacionImporte DECIMAL(12,2) NULL,
  regularizacionDescripcion VARCHAR(60) NULL,
  observaciones TEXT NULL,
  PRIMARY KEY (caja_Codigo, contador)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Una línea por cobro (cobros_*) o por gasto (gastos_*); la otra parte va a 0.
CREATE TABLE IF NOT EXISTS CajaCierre_Linea (
  caja_Codigo VARCHAR(6) NOT NULL,
  contador INT NOT NULL,
  linea INT NOT NULL,
  fecha DATETIME NULL,
  cobros_Importe DECIMAL(12,2) NULL,
  cobros_Seccion INT NULL,
  cobros_NumMatricula INT NULL,
  cobros_Linea INT NULL,
  gastos_Codigo INT NULL,
  gastos_Importe DECIMAL(12,2) NULL,
  gastos_Seccion INT NULL,
  observaciones VARCHAR(255) NULL,
  PRIMARY KEY (caja_Codigo, contador, linea)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
