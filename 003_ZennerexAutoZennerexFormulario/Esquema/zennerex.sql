-- Bases de datos "zennerex" y "mistest" de VisualZennerex (MariaDB): las familias de test.

CREATE TABLE IF NOT EXISTS FamiliaTest (
  codigo INT NOT NULL,
  nombre VARCHAR(200) NULL,
  visible TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (codigo)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
