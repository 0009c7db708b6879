-- Base de datos "facturacion" de AutoZennerex (MariaDB).

-- Versión de los datos de esta base de datos (ObveMex Estructura).
CREATE TABLE IF NOT EXISTS Parametros (
  clave VARCHAR(50) NOT NULL,
  valorEntero INT NULL,
  fecha DATETIME NULL,
  PRIMARY KEY (clave)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
