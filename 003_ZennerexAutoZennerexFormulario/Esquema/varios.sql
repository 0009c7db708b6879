-- Base de datos "varios" de AutoZennerex (MariaDB): usuarios y sus restricciones.

CREATE TABLE IF NOT EXISTS Usuarios (
  usuario VARCHAR(30) NOT NULL,
  clave VARCHAR(30) NOT NULL DEFAULT '',
  esAdministrador TINYINT(1) NOT NULL DEFAULT 0,
  dadoDeBaja TINYINT(1) NOT NULL DEFAULT 0,
  nivelPrivilegios INT NOT NULL DEFAULT 0,
  PRIMARY KEY (usuario)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- fichero "*": la restricción vale para todos los ficheros.
CREATE TABLE IF NOT EXISTS RestriccionesFichero (
  usuario VARCHAR(30) NOT NULL,
  fichero VARCHAR(60) NOT NULL,
  noPuedeVer TINYINT(1) NOT NULL DEFAULT 0,
  noPuedeModificar TINYINT(1) NOT NULL DEFAULT 0,
  noPuedeAlta TINYINT(1) NOT NULL DEFAULT 0,
  noPuedeBorrar TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (usuario, fichero)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS RestriccionesCampo (
  usuario VARCHAR(30) NOT NULL,
  fichero VARCHAR(60) NOT NULL,
  campo VARCHAR(60) NOT NULL,
  valorObligado VARCHAR(60) NOT NULL DEFAULT '',
  PRIMARY KEY (usuario, fichero, campo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Versión de los datos de esta base de datos (ObveMex Estructura).
CREATE TABLE IF NOT EXISTS Parametros (
  clave VARCHAR(50) NOT NULL,
  valorEntero INT NULL,
  fecha DATETIME NULL,
  PRIMARY KEY (clave)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Mensajes: mensajería interna entre usuarios.
CREATE TABLE IF NOT EXISTS MensajeriaInterna (
  codigo INT NOT NULL AUTO_INCREMENT,
  de VARCHAR(30) NULL,
  para VARCHAR(30) NULL,
  asunto VARCHAR(100) NULL,
  mensaje TEXT NULL,
  envioFechaHora DATETIME NULL,
  leidoSN TINYINT(1) NOT NULL DEFAULT 0,
  leidoFechaHora DATETIME NULL,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
