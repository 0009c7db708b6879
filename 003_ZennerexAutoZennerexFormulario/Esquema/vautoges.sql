-- Base de datos "vautoges" de VisualZennerex (MariaDB), para la integración de la ficha del alumno
-- (dbVisualZennerex.Flg.Integrar.*): el alumno y sus familias de test.

CREATE TABLE IF NOT EXISTS alumno (
  contador INT NOT NULL,
  dni VARCHAR(20) NULL,
  nombre VARCHAR(150) NULL,
  fecha DATETIME NULL,
  fec_baja DATETIME NULL,
  version INT NULL,
  mensaje TEXT NULL,
  PRIMARY KEY (contador)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS alumno_familias (
  alumno_cont INT NOT NULL,
  familia_cod INT NOT NULL,
  PRIMARY KEY (alumno_cont, familia_cod)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
