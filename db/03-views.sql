-- Parameterless table-valued functions that the inline SQL uses as tables (select * from fn_chk(),
-- update fn_chk() set ...): the SQL Server stand-in reads the view of that name. Each reads the
-- table of the same name (fn_chk -> chk, cast() -> maincast) of the period's database, as
-- run_sp.AlterFunction_newp points them; the cost-price bodies that run_sp.AlterFunction_prc,
-- _mainfprc and _prctmp put in place on Ctrl+F3 are left to the code that makes them.
SET client_min_messages = warning;

CREATE OR REPLACE VIEW "cast" AS SELECT * FROM maincast;
CREATE OR REPLACE VIEW fn_anbar AS SELECT * FROM anbar;
CREATE OR REPLACE VIEW fn_bank AS SELECT * FROM bank;
CREATE OR REPLACE VIEW fn_chk AS SELECT * FROM chk;
CREATE OR REPLACE VIEW fn_group AS SELECT * FROM "group";
CREATE OR REPLACE VIEW fn_lasttot AS SELECT * FROM lasttot;
CREATE OR REPLACE VIEW fn_listpric AS SELECT * FROM listpric;
CREATE OR REPLACE VIEW fn_lists AS SELECT * FROM lists;
CREATE OR REPLACE VIEW fn_maincast AS SELECT * FROM maincast;
CREATE OR REPLACE VIEW fn_mainfprc AS SELECT * FROM mainfprc;
CREATE OR REPLACE VIEW fn_mandtmp AS SELECT * FROM mandtmp;
CREATE OR REPLACE VIEW fn_naghd AS SELECT * FROM naghd;
CREATE OR REPLACE VIEW fn_prc AS SELECT * FROM prc;
CREATE OR REPLACE VIEW fn_prctmp AS SELECT * FROM prctmp;
CREATE OR REPLACE VIEW fn_prctmp_tmp AS SELECT * FROM prctmp_tmp;
CREATE OR REPLACE VIEW fn_units AS SELECT * FROM units;

-- master.dbo.sysdatabases (chksqlcon asks whether a database is there)
CREATE OR REPLACE VIEW sysdatabases AS
  SELECT datname::varchar(128) AS name, oid::integer AS dbid FROM pg_database;
