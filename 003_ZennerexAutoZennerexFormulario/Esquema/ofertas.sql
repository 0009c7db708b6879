-- Base de datos "ofertas" de AutoZennerex (MariaDB).

-- Versión de los datos de esta base de datos (ObveMex Estructura).
CREATE TABLE IF NOT EXISTS Parametros (
  clave VARCHAR(50) NOT NULL,
  valorEntero INT NULL,
  fecha DATETIME NULL,
  PRIMARY KEY (clave)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Ofertas: ofertas definidas (su documento Word, relativo a ofertas.Ruta) y entregadas.
CREATE TABLE IF NOT EXISTS Ofertas_Descripcion (
  codigoOferta INT NOT NULL,
  fechaAlta DATE NULL,
  fechaBaja DATE NULL,
  descripcion VARCHAR(100) NULL,
  contenido TEXT NULL,
  ruta VARCHAR(255) NULL,
  PRIMARY KEY (codigoOferta)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS Ofertas_Entregadas (
  contador INT NOT NULL,
  codigoOferta INT NULL,
  nombre VARCHAR(60) NULL,
  telefono VARCHAR(20) NULL,
  fecha DATETIME NULL,
  obs TEXT NULL,
  PRIMARY KEY (contador)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
