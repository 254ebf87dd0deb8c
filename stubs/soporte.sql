-- Stand-in for the Access database soporte.accdb, in SQLite's dialect: sqlite3 soporte.accdb < stubs/soporte.sql
CREATE TABLE Localidad (id_localidad INTEGER PRIMARY KEY, nombre_localidad TEXT);
CREATE TABLE Soporte (id_soporte INTEGER PRIMARY KEY, nombre_ing TEXT);
CREATE TABLE Ticket (id_ticket INTEGER PRIMARY KEY, nombre TEXT);
CREATE TABLE Categoria (id_catencion INTEGER PRIMARY KEY, nom_ten TEXT);
CREATE TABLE Categoria_Soporte (id_categoria INTEGER PRIMARY KEY, nombre TEXT, identificador INTEGER);
CREATE TABLE Estatus_Servicio (id_servicio INTEGER PRIMARY KEY, estatus TEXT, identificador INTEGER);
CREATE TABLE Servicio_Soport (id INTEGER PRIMARY KEY, fecha_Servicio TEXT, nombre_colab TEXT, puesto TEXT,
  ing_atendio TEXT, categoria TEXT, realcateg TEXT, subcateg TEXT, problemat TEXT, solucion TEXT,
  comentario TEXT, localidad TEXT, est TEXT, estat INTEGER);

INSERT INTO Localidad VALUES (1, 'Oficina central'), (2, 'Planta norte'), (3, 'Sucursal sur');
INSERT INTO Soporte VALUES (1, 'Ana Torres'), (2, 'Luis Ramos');
INSERT INTO Ticket VALUES (1, 'Incidente'), (2, 'Requerimiento');
INSERT INTO Categoria VALUES (1, 'Hardware'), (2, 'Software'), (3, 'Redes');
INSERT INTO Categoria_Soporte VALUES (1, 'Impresora', 1), (2, 'Correo', 2), (3, 'Internet', 3);
INSERT INTO Estatus_Servicio VALUES (1, 'Abierto', 1), (2, 'En proceso', 2), (3, 'Cerrado', 3);
