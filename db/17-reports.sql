-- Reports (trial balance, ledgers and journal, account turnover, profit, sales and purchase
-- reports, counter closing, visitors, documents, tax): written from the program's calls
-- (parameters passed, output parameters and result columns read).
SET client_min_messages = warning;
SET check_function_bodies = off;

-- ---------------------------------------------------------------------------------------------
-- Scalar functions the reports' inline SQL names (dbo.pdate, dbo.mandfactor ...)
-- ---------------------------------------------------------------------------------------------

-- inline SQL of many forms (dbo.pdate(dat)): a date as its Shamsi text yyyy/mm/dd
CREATE OR REPLACE FUNCTION pdate(d timestamp) RETURNS varchar
LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE
  gy integer; gm integer; gd integer; jy integer; jm integer; jd integer; gy2 integer; days integer;
  gdm integer[] := ARRAY[0,31,59,90,120,151,181,212,243,273,304,334];
BEGIN
  IF d IS NULL THEN RETURN NULL; END IF;
  gy := extract(year FROM d); gm := extract(month FROM d); gd := extract(day FROM d);
  IF gy > 1600 THEN jy := 979; gy := gy - 1600; ELSE jy := 0; gy := gy - 621; END IF;
  gy2 := CASE WHEN gm > 2 THEN gy + 1 ELSE gy END;
  days := 365 * gy + (gy2 + 3) / 4 - (gy2 + 99) / 100 + (gy2 + 399) / 400 - 80 + gd + gdm[gm];
  jy := jy + 33 * (days / 12053); days := days % 12053;
  jy := jy + 4 * (days / 1461); days := days % 1461;
  IF days > 365 THEN jy := jy + (days - 1) / 365; days := (days - 1) % 365; END IF;
  IF days < 186 THEN jm := 1 + days / 31; jd := 1 + days % 31;
  ELSE jm := 7 + (days - 186) / 30; jd := 1 + (days - 186) % 30; END IF;
  RETURN lpad(jy::text, 4, '0') || '/' || lpad(jm::text, 2, '0') || '/' || lpad(jd::text, 2, '0');
END $$;

-- factors (dbo.mandfactor(totpric,takh)): what an invoice leaves to pay, its total less its discount
CREATE OR REPLACE FUNCTION mandfactor(totpric numeric, takh numeric) RETURNS numeric
LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce($1, 0) - coalesce($2, 0) $$;

-- factors (dbo.mandfactor_avma(totpric,takh,mab_avma)): the same with the duty and tax added
CREATE OR REPLACE FUNCTION mandfactor_avma(totpric numeric, takh numeric, mab_avma numeric) RETURNS numeric
LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce($1, 0) - coalesce($2, 0) + coalesce($3, 0) $$;

-- factors (dbo.noe_m(stut,ag,0,idcast,0)): the kind of an invoice as its list shows it
CREATE OR REPLACE FUNCTION noe_m(stut integer, ag integer, a integer, idcast integer, b integer) RETURNS varchar
LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN $1 = 1 AND coalesce($2, 0) = 0 THEN 'فروش'
              WHEN $1 = 2 AND coalesce($2, 0) = 0 THEN 'خرید'
              WHEN $1 = 2 AND $2 = 1 THEN 'برگشت از فروش'
              WHEN $1 = 1 AND $2 = 1 THEN 'برگشت از خرید'
              ELSE '' END::varchar $$;

-- ---------------------------------------------------------------------------------------------
-- Voucher lines for the accounting reports: naghd lines with their account names.
-- naghd.idkol -> kol.id, naghd.idmoin -> obdato.id, naghd.idtafseal -> tafseal.id.
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE FUNCTION rpt_lines(p_fdate timestamp, p_tdate timestamp)
RETURNS TABLE(lid integer, dat timestamp, idsanad bigint, sharh varchar, bed numeric, bas numeric,
              idkol integer, kolcode integer, kolsharh varchar, idmoin integer, msharh varchar,
              idtafseal integer, tnam varchar)
LANGUAGE sql STABLE AS $$
  SELECT n.id, n.dat, n.idsanad, n.sharh, coalesce(n.bed, 0), coalesce(n.bas, 0),
         n.idkol, coalesce(k.idkol, k.id), k.sharh, n.idmoin, o.msharh, n.idtafseal, t.nam
  FROM naghd n
  LEFT JOIN kol k ON k.id = n.idkol
  LEFT JOIN obdato o ON o.id = n.idmoin
  LEFT JOIN tafseal t ON t.id = n.idtafseal
  WHERE (p_fdate IS NULL OR n.dat::date >= p_fdate::date)
    AND (p_tdate IS NULL OR n.dat::date <= p_tdate::date)
    AND (coalesce(n.bed, 0) <> 0 OR coalesce(n.bas, 0) <> 0)
$$;

-- report tables the trial balance and ledger procedures fill
ALTER TABLE reportrpttarazkol2_v ADD COLUMN IF NOT EXISTS idkol integer, ADD COLUMN IF NOT EXISTS kolcode integer,
  ADD COLUMN IF NOT EXISTS sharh varchar(255), ADD COLUMN IF NOT EXISTS mandebed numeric(19,4),
  ADD COLUMN IF NOT EXISTS mandebas numeric(19,4);
ALTER TABLE reportrpttarazkol4_v ADD COLUMN IF NOT EXISTS idkol integer, ADD COLUMN IF NOT EXISTS kolcode integer,
  ADD COLUMN IF NOT EXISTS sharh varchar(255), ADD COLUMN IF NOT EXISTS bed numeric(19,4),
  ADD COLUMN IF NOT EXISTS bas numeric(19,4), ADD COLUMN IF NOT EXISTS mandebed numeric(19,4),
  ADD COLUMN IF NOT EXISTS mandebas numeric(19,4);
ALTER TABLE reportrpttarazkol8_v ADD COLUMN IF NOT EXISTS idkol integer, ADD COLUMN IF NOT EXISTS kolcode integer,
  ADD COLUMN IF NOT EXISTS sharh varchar(255), ADD COLUMN IF NOT EXISTS bedghabl numeric(19,4),
  ADD COLUMN IF NOT EXISTS basghabl numeric(19,4), ADD COLUMN IF NOT EXISTS bedmah numeric(19,4),
  ADD COLUMN IF NOT EXISTS basmah numeric(19,4), ADD COLUMN IF NOT EXISTS bed numeric(19,4),
  ADD COLUMN IF NOT EXISTS bas numeric(19,4), ADD COLUMN IF NOT EXISTS mandebed numeric(19,4),
  ADD COLUMN IF NOT EXISTS mandebas numeric(19,4);
ALTER TABLE reportsrpttarazmoein_v ADD COLUMN IF NOT EXISTS idkol integer, ADD COLUMN IF NOT EXISTS kolsharh varchar(255),
  ADD COLUMN IF NOT EXISTS idmoin integer, ADD COLUMN IF NOT EXISTS msharh varchar(500),
  ADD COLUMN IF NOT EXISTS bed numeric(19,4), ADD COLUMN IF NOT EXISTS bas numeric(19,4),
  ADD COLUMN IF NOT EXISTS mandebed numeric(19,4), ADD COLUMN IF NOT EXISTS mandebas numeric(19,4);
ALTER TABLE reportsrpttaraztafsili_v ADD COLUMN IF NOT EXISTS idkol integer, ADD COLUMN IF NOT EXISTS kolsharh varchar(255),
  ADD COLUMN IF NOT EXISTS idmoin integer, ADD COLUMN IF NOT EXISTS msharh varchar(500),
  ADD COLUMN IF NOT EXISTS idtafseal integer, ADD COLUMN IF NOT EXISTS nam varchar(500),
  ADD COLUMN IF NOT EXISTS bed numeric(19,4), ADD COLUMN IF NOT EXISTS bas numeric(19,4),
  ADD COLUMN IF NOT EXISTS mandebed numeric(19,4), ADD COLUMN IF NOT EXISTS mandebas numeric(19,4);

-- the summary ledgers (one row an account) and the ledgers with descriptions (one row a line)
DO $$
DECLARE t text;
BEGIN
  FOREACH t IN ARRAY ARRAY['reportrptkol_v','reportrptmoein_v','reportrptmoeinbedehkar_v','reportrptmoeinbestankar_v',
                           'reportrpttafsili_v','reportrpttafsilibas_v','reportrpttafsilibed_v','reportrptkolbemoein_v',
                           'reportrptmoeinbetafsili_v','reportrptkolall_v','reportrptmoeinall_v','reportrpttafsiliall_v'] LOOP
    EXECUTE format('ALTER TABLE %I ADD COLUMN IF NOT EXISTS idkol integer, ADD COLUMN IF NOT EXISTS kolcode integer,
      ADD COLUMN IF NOT EXISTS kolsharh varchar(255), ADD COLUMN IF NOT EXISTS idmoin integer,
      ADD COLUMN IF NOT EXISTS msharh varchar(500), ADD COLUMN IF NOT EXISTS idtafseal integer,
      ADD COLUMN IF NOT EXISTS nam varchar(500), ADD COLUMN IF NOT EXISTS bedghabl numeric(19,4),
      ADD COLUMN IF NOT EXISTS basghabl numeric(19,4), ADD COLUMN IF NOT EXISTS bed numeric(19,4),
      ADD COLUMN IF NOT EXISTS bas numeric(19,4), ADD COLUMN IF NOT EXISTS mandebed numeric(19,4),
      ADD COLUMN IF NOT EXISTS mandebas numeric(19,4), ADD COLUMN IF NOT EXISTS tashkhis varchar(10)', t);
  END LOOP;
  FOREACH t IN ARRAY ARRAY['reportrptkolbasharh_v','reportrptmoeinbasharh_v','reportrpttafsilibasharh_v',
                           'reportrptkolbemoeinbasharh_v','reportrptmoeinbetafsilibasharh_v'] LOOP
    EXECUTE format('ALTER TABLE %I ADD COLUMN IF NOT EXISTS idkol integer, ADD COLUMN IF NOT EXISTS kolcode integer,
      ADD COLUMN IF NOT EXISTS kolsharh varchar(255), ADD COLUMN IF NOT EXISTS idmoin integer,
      ADD COLUMN IF NOT EXISTS msharh varchar(500), ADD COLUMN IF NOT EXISTS idtafseal integer,
      ADD COLUMN IF NOT EXISTS nam varchar(500), ADD COLUMN IF NOT EXISTS dat timestamp(0),
      ADD COLUMN IF NOT EXISTS tarikh varchar(10), ADD COLUMN IF NOT EXISTS idsanad bigint,
      ADD COLUMN IF NOT EXISTS sharh varchar(255), ADD COLUMN IF NOT EXISTS bed numeric(19,4),
      ADD COLUMN IF NOT EXISTS bas numeric(19,4), ADD COLUMN IF NOT EXISTS mande numeric(19,4),
      ADD COLUMN IF NOT EXISTS tashkhis varchar(10)', t);
  END LOOP;
END $$;

-- Fills one summary ledger table: one row an account of the level asked (1 kol, 2 kol+moein,
-- 3 kol+moein+tafsili), turnover in the range, balance to its end; side 0 all, 1 debtors, 2 creditors.
CREATE OR REPLACE FUNCTION rpt_fill_sum(p_table text, p_level integer, p_fdate timestamp, p_tdate timestamp,
  p_side integer, p_kol1 integer, p_kol2 integer, p_moin1 integer, p_moin2 integer, p_taf1 integer, p_taf2 integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  EXECUTE format('DELETE FROM %I', p_table);
  EXECUTE format($q$
    INSERT INTO %I (idkol, kolcode, kolsharh, idmoin, msharh, idtafseal, nam, bedghabl, basghabl, bed, bas, mandebed, mandebas, tashkhis)
    SELECT idkol, kolcode, kolsharh, idmoin, msharh, idtafseal, tnam, bq, sq, bd, bs,
           CASE WHEN bq + bd > sq + bs THEN bq + bd - sq - bs ELSE 0 END,
           CASE WHEN sq + bs > bq + bd THEN sq + bs - bq - bd ELSE 0 END,
           CASE WHEN bq + bd > sq + bs THEN 'بد' WHEN sq + bs > bq + bd THEN 'بس' ELSE '-' END
    FROM (SELECT l.idkol, min(l.kolcode) AS kolcode, min(l.kolsharh) AS kolsharh,
                 CASE WHEN $1 >= 2 THEN l.idmoin END AS idmoin, CASE WHEN $1 >= 2 THEN min(l.msharh) END AS msharh,
                 CASE WHEN $1 >= 3 THEN l.idtafseal END AS idtafseal, CASE WHEN $1 >= 3 THEN min(l.tnam) END AS tnam,
                 sum(CASE WHEN l.dat::date < $2::date THEN l.bed ELSE 0 END) AS bq,
                 sum(CASE WHEN l.dat::date < $2::date THEN l.bas ELSE 0 END) AS sq,
                 sum(CASE WHEN l.dat::date >= $2::date THEN l.bed ELSE 0 END) AS bd,
                 sum(CASE WHEN l.dat::date >= $2::date THEN l.bas ELSE 0 END) AS bs
          FROM rpt_lines(NULL, $3) l
          WHERE ($4 IS NULL OR l.idkol BETWEEN $4 AND $5)
            AND ($6 IS NULL OR l.idmoin BETWEEN $6 AND $7)
            AND ($8 IS NULL OR l.idtafseal BETWEEN $8 AND $9)
          GROUP BY l.idkol, CASE WHEN $1 >= 2 THEN l.idmoin END, CASE WHEN $1 >= 3 THEN l.idtafseal END) s
    WHERE ($10 = 0 OR ($10 = 1 AND bq + bd > sq + bs) OR ($10 = 2 AND sq + bs > bq + bd))
    ORDER BY kolcode, idmoin, idtafseal$q$, p_table)
  USING p_level, p_fdate, p_tdate, p_kol1, p_kol2, p_moin1, p_moin2, p_taf1, p_taf2, p_side;
END $$;

-- Fills one ledger-with-descriptions table: the lines of the range under the accounts asked, a
-- first line carrying each account's balance before the range, and the running balance.
CREATE OR REPLACE FUNCTION rpt_fill_lines(p_table text, p_level integer, p_fdate timestamp, p_tdate timestamp,
  p_side integer, p_kol1 integer, p_kol2 integer, p_moin1 integer, p_moin2 integer, p_taf1 integer, p_taf2 integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  EXECUTE format('DELETE FROM %I', p_table);
  EXECUTE format($q$
    WITH l AS (SELECT l.lid, l.dat, l.idsanad, l.sharh, l.bed, l.bas, l.idkol, l.kolcode, l.kolsharh, l.idmoin, l.idtafseal,
                      CASE WHEN $1 >= 2 THEN l.msharh END AS msharh, CASE WHEN $1 >= 3 THEN l.tnam END AS tnam,
                      CASE WHEN $1 >= 2 THEN l.idmoin END AS km, CASE WHEN $1 >= 3 THEN l.idtafseal END AS kt
               FROM rpt_lines(NULL, $3) l
               WHERE ($4 IS NULL OR l.idkol BETWEEN $4 AND $5)
                 AND ($6 IS NULL OR l.idmoin BETWEEN $6 AND $7)
                 AND ($8 IS NULL OR l.idtafseal BETWEEN $8 AND $9)),
    acc AS (SELECT idkol, km, kt, sum(bed - bas) AS mande FROM l GROUP BY idkol, km, kt),
    rr AS (
      SELECT l.idkol, l.km, l.kt, min(l.kolcode) AS kolcode, min(l.kolsharh) AS kolsharh, min(l.msharh) AS msharh,
             min(l.tnam) AS tnam, NULL::timestamp AS dat, NULL::bigint AS idsanad, 'نقل از قبل'::varchar AS sharh,
             CASE WHEN sum(l.bed - l.bas) > 0 THEN sum(l.bed - l.bas) ELSE 0 END AS bed,
             CASE WHEN sum(l.bed - l.bas) < 0 THEN -sum(l.bed - l.bas) ELSE 0 END AS bas, 0 AS lid
      FROM l WHERE l.dat::date < $2::date GROUP BY l.idkol, l.km, l.kt HAVING sum(l.bed - l.bas) <> 0
      UNION ALL
      SELECT l.idkol, l.km, l.kt, l.kolcode, l.kolsharh, l.msharh, l.tnam, l.dat, l.idsanad, l.sharh, l.bed, l.bas, l.lid
      FROM l WHERE l.dat::date >= $2::date)
    INSERT INTO %I (idkol, kolcode, kolsharh, idmoin, msharh, idtafseal, nam, dat, tarikh, idsanad, sharh, bed, bas, mande, tashkhis)
    SELECT r.idkol, r.kolcode, r.kolsharh, r.km, r.msharh, r.kt, r.tnam, r.dat, pdate(r.dat), r.idsanad, r.sharh, r.bed, r.bas,
           abs(sum(r.bed - r.bas) OVER w),
           CASE WHEN sum(r.bed - r.bas) OVER w > 0 THEN 'بد' WHEN sum(r.bed - r.bas) OVER w < 0 THEN 'بس' ELSE '-' END
    FROM rr r JOIN acc a ON a.idkol IS NOT DISTINCT FROM r.idkol AND a.km IS NOT DISTINCT FROM r.km AND a.kt IS NOT DISTINCT FROM r.kt
    WHERE ($10 = 0 OR ($10 = 1 AND a.mande > 0) OR ($10 = 2 AND a.mande < 0))
    WINDOW w AS (PARTITION BY r.idkol, r.km, r.kt ORDER BY r.dat NULLS FIRST, r.idsanad, r.lid)
    ORDER BY r.kolcode, r.km, r.kt, r.dat NULLS FIRST, r.idsanad, r.lid$q$, p_table)
  USING p_level, p_fdate, p_tdate, p_kol1, p_kol2, p_moin1, p_moin2, p_taf1, p_taf2, p_side;
END $$;

-- ---------------------------------------------------------------------------------------------
-- Trial balance (frmRptSoldalinKol / Moein / Tafsili through RptClass)
-- ---------------------------------------------------------------------------------------------

-- RptClass.rpttarazkol2/4, rpttarazmoein, rpttaraztafsili: fills the trial balance of the range,
-- st 1 two-column by kol, 2 four-column by kol, 3 by moein, 4 by tafsili
CREATE OR REPLACE FUNCTION sp_tarazkol(in_fdate timestamp, in_tdate timestamp, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF st IN (1, 2) THEN
    DELETE FROM reportrpttarazkol2_v;
    DELETE FROM reportrpttarazkol4_v;
    INSERT INTO reportrpttarazkol4_v (idkol, kolcode, sharh, bed, bas, mandebed, mandebas)
    SELECT l.idkol, min(l.kolcode), min(l.kolsharh), sum(l.bed), sum(l.bas),
           greatest(sum(l.bed) - sum(l.bas), 0), greatest(sum(l.bas) - sum(l.bed), 0)
    FROM rpt_lines(in_fdate, in_tdate) l GROUP BY l.idkol ORDER BY min(l.kolcode);
    INSERT INTO reportrpttarazkol2_v (idkol, kolcode, sharh, mandebed, mandebas)
    SELECT r.idkol, r.kolcode, r.sharh, r.mandebed, r.mandebas FROM reportrpttarazkol4_v r ORDER BY r.kolcode;
  ELSIF st = 3 THEN
    DELETE FROM reportsrpttarazmoein_v;
    INSERT INTO reportsrpttarazmoein_v (idkol, kolsharh, idmoin, msharh, bed, bas, mandebed, mandebas)
    SELECT l.idkol, min(l.kolsharh), l.idmoin, min(l.msharh), sum(l.bed), sum(l.bas),
           greatest(sum(l.bed) - sum(l.bas), 0), greatest(sum(l.bas) - sum(l.bed), 0)
    FROM rpt_lines(in_fdate, in_tdate) l GROUP BY l.idkol, l.idmoin ORDER BY min(l.kolcode), l.idmoin;
  ELSIF st = 4 THEN
    DELETE FROM reportsrpttaraztafsili_v;
    INSERT INTO reportsrpttaraztafsili_v (idkol, kolsharh, idmoin, msharh, idtafseal, nam, bed, bas, mandebed, mandebas)
    SELECT l.idkol, min(l.kolsharh), l.idmoin, min(l.msharh), l.idtafseal, min(l.tnam), sum(l.bed), sum(l.bas),
           greatest(sum(l.bed) - sum(l.bas), 0), greatest(sum(l.bas) - sum(l.bed), 0)
    FROM rpt_lines(in_fdate, in_tdate) l GROUP BY l.idkol, l.idmoin, l.idtafseal
    ORDER BY min(l.kolcode), l.idmoin, l.idtafseal;
  END IF;
END $$;

-- RptClass.rpttarazkol8 (frmRptSoldalinKol, six columns): turnover before the end date's month,
-- within that month, and the balance, by kol
CREATE OR REPLACE FUNCTION sp_tarazkol8(in_fdate timestamp, in_tdate timestamp, in_date timestamp, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM reportrpttarazkol8_v;
  INSERT INTO reportrpttarazkol8_v (idkol, kolcode, sharh, bedghabl, basghabl, bedmah, basmah, bed, bas, mandebed, mandebas)
  SELECT l.idkol, min(l.kolcode), min(l.kolsharh),
         sum(CASE WHEN l.dat::date < in_date::date THEN l.bed ELSE 0 END),
         sum(CASE WHEN l.dat::date < in_date::date THEN l.bas ELSE 0 END),
         sum(CASE WHEN l.dat::date >= in_date::date THEN l.bed ELSE 0 END),
         sum(CASE WHEN l.dat::date >= in_date::date THEN l.bas ELSE 0 END),
         sum(l.bed), sum(l.bas), greatest(sum(l.bed) - sum(l.bas), 0), greatest(sum(l.bas) - sum(l.bed), 0)
  FROM rpt_lines(in_fdate, in_tdate) l GROUP BY l.idkol ORDER BY min(l.kolcode);
END $$;

-- RptClass.rpttarazmoein (frmRptSoldalinMoein): the moein trial balance sp_tarazkol st 3 filled
CREATE OR REPLACE FUNCTION sp_rpttarazmoein()
RETURNS SETOF reportsrpttarazmoein_v LANGUAGE sql STABLE AS $$
  SELECT * FROM reportsrpttarazmoein_v ORDER BY idkol, idmoin $$;

-- RptClass.rpttaraztafsili (frmRptSoldalinTafsili): the tafsili trial balance sp_tarazkol st 4 filled
CREATE OR REPLACE FUNCTION sp_rpttaraztafsili()
RETURNS SETOF reportsrpttaraztafsili_v LANGUAGE sql STABLE AS $$
  SELECT * FROM reportsrpttaraztafsili_v ORDER BY idkol, idmoin, idtafseal $$;

-- ---------------------------------------------------------------------------------------------
-- Ledgers (frmRptKol, frmRptKolBeMoein, frmRptMoein, frmRptMoeinBeTafsili, frmRptTafsili)
-- ---------------------------------------------------------------------------------------------

-- frmRptKol / frmrptkolbemoin: st 2 the kol accounts for the range combos; st 1 the lowest and
-- highest kol (mi, ma) and moein (mim, mam) ids
CREATE OR REPLACE FUNCTION frmrptkol_sp(st integer DEFAULT 2, OUT r1 refcursor, OUT r2 refcursor, OUT r3 refcursor, OUT r4 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN r1 FOR SELECT min(k.id) AS mi FROM kol k;
    OPEN r2 FOR SELECT max(k.id) AS ma FROM kol k;
    OPEN r3 FOR SELECT min(o.id) AS mim FROM obdato o;
    OPEN r4 FOR SELECT max(o.id) AS mam FROM obdato o;
  ELSE
    OPEN r1 FOR SELECT k.id AS idkol, k.sharh, k.idkol AS kol FROM kol k ORDER BY coalesce(k.idkol, k.id);
  END IF;
END $$;

-- RptClass.rptkol (frmRptKol, st 1 all / 3 creditors / 4 debtors): kol balances of the range
CREATE OR REPLACE FUNCTION sp_rptkol(in_fdate timestamp, in_tdate timestamp, in_fkol integer DEFAULT NULL,
  in_tkol integer DEFAULT NULL, fsal integer DEFAULT 0, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_sum('reportrptkol_v', 1, in_fdate, in_tdate, CASE st WHEN 4 THEN 1 WHEN 6 THEN 1 WHEN 3 THEN 2 WHEN 5 THEN 2 ELSE 0 END,
                       nullif(in_fkol, 0), coalesce(nullif(in_tkol, 0), 2147483647), NULL, NULL, NULL, NULL);
  IF st IN (2, 5, 6) THEN
    PERFORM rpt_fill_lines('reportrptkolbasharh_v', 1, in_fdate, in_tdate, CASE st WHEN 6 THEN 1 WHEN 5 THEN 2 ELSE 0 END,
                           nullif(in_fkol, 0), coalesce(nullif(in_tkol, 0), 2147483647), NULL, NULL, NULL, NULL);
  END IF;
END $$;

-- RptClass.rptkolbasharh (frmRptKol, st 2 all / 5 creditors / 6 debtors): kol lines with descriptions
CREATE OR REPLACE FUNCTION sp_rptkolbasharh(in_fdate timestamp, in_tdate timestamp, in_fkol integer DEFAULT NULL,
  in_tkol integer DEFAULT NULL, kol integer DEFAULT 0, fsal integer DEFAULT 0, st integer DEFAULT 2)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_lines('reportrptkolbasharh_v', 1, in_fdate, in_tdate, CASE st WHEN 6 THEN 1 WHEN 4 THEN 1 WHEN 5 THEN 2 WHEN 3 THEN 2 ELSE 0 END,
                         nullif(in_fkol, 0), coalesce(nullif(in_tkol, 0), 2147483647), NULL, NULL, NULL, NULL);
END $$;

-- RptClass.rptkolbemoein (frmRptKolBeMoein): kol accounts by moein, balances of the range
CREATE OR REPLACE FUNCTION sp_rptkolbemoein(in_fdate timestamp, in_tdate timestamp, in_fkol integer DEFAULT NULL,
  in_tkol integer DEFAULT NULL, in_fmoein integer DEFAULT NULL, in_tmoein integer DEFAULT NULL, in_nullmoein integer DEFAULT 0,
  kolid integer DEFAULT 0, kol integer DEFAULT 0, fsal integer DEFAULT 0, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_sum('reportrptkolbemoein_v', 2, in_fdate, in_tdate, 0,
                       nullif(in_fkol, 0), coalesce(nullif(in_tkol, 0), 2147483647),
                       nullif(in_fmoein, 0), coalesce(nullif(in_tmoein, 0), 2147483647), NULL, NULL);
END $$;

-- RptClass.rptkolbemoeinbasharh (frmRptKolBeMoein): kol accounts by moein, lines with descriptions
CREATE OR REPLACE FUNCTION sp_rptkolbemoeinbasharh(in_fdate timestamp, in_tdate timestamp, in_fkol integer DEFAULT NULL,
  in_tkol integer DEFAULT NULL, in_fmoein integer DEFAULT NULL, in_tmoein integer DEFAULT NULL, in_nullmoein integer DEFAULT 0,
  kolid integer DEFAULT 0, moeinid integer DEFAULT 0, shomarehesab integer DEFAULT 0, kol integer DEFAULT 0,
  fsal integer DEFAULT 0, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_lines('reportrptkolbemoeinbasharh_v', 2, in_fdate, in_tdate, 0,
                         nullif(in_fkol, 0), coalesce(nullif(in_tkol, 0), 2147483647),
                         nullif(in_fmoein, 0), coalesce(nullif(in_tmoein, 0), 2147483647), NULL, NULL);
END $$;

-- frmRptMoein: st 1 the kol accounts (KolID, sharh); st 2 the moein accounts of one kol;
-- st 3 the lowest (mim) and highest (mam) moein id of that kol
CREATE OR REPLACE FUNCTION frmrptmoein_sp(st integer DEFAULT 1, kolid integer DEFAULT 0, OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN r1 FOR SELECT k.id AS "KolID", k.sharh FROM kol k ORDER BY coalesce(k.idkol, k.id);
  ELSIF st = 2 THEN
    OPEN r1 FOR SELECT o.id AS "MoeinID", o.msharh AS sharh FROM obdato o WHERE kolid = 0 OR o.idkol = kolid ORDER BY o.id;
  ELSE
    OPEN r1 FOR SELECT coalesce(min(o.id), 0) AS mim FROM obdato o WHERE kolid = 0 OR o.idkol = kolid;
    OPEN r2 FOR SELECT coalesce(max(o.id), 0) AS mam FROM obdato o WHERE kolid = 0 OR o.idkol = kolid;
  END IF;
END $$;

-- RptClass.rptmoein (frmRptMoein): moein balances of the range, moein ids fmoein..tmoein of kol in_KOlid
CREATE OR REPLACE FUNCTION sp_rptmoein(in_fdate timestamp, in_tdate timestamp, in_fmoein integer DEFAULT NULL,
  in_tmoein integer DEFAULT NULL, in_kolid integer DEFAULT 0, kolid integer DEFAULT 0, fsal integer DEFAULT 0, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_sum('reportrptmoein_v', 2, in_fdate, in_tdate, 0, nullif(in_kolid, 0), nullif(in_kolid, 0),
                       nullif(in_fmoein, 0), coalesce(nullif(in_tmoein, 0), 2147483647), NULL, NULL);
END $$;

-- RptClass.rptmoeinbasharh (frmRptMoein): moein lines with descriptions
CREATE OR REPLACE FUNCTION sp_rptmoeinbasharh(in_fdate timestamp, in_tdate timestamp, in_fmoein integer DEFAULT NULL,
  in_tmoein integer DEFAULT NULL, in_kolid integer DEFAULT 0, moeinid integer DEFAULT 0, hesabkol integer DEFAULT 0,
  fsal integer DEFAULT 0, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_lines('reportrptmoeinbasharh_v', 2, in_fdate, in_tdate, 0, nullif(in_kolid, 0), nullif(in_kolid, 0),
                         nullif(in_fmoein, 0), coalesce(nullif(in_tmoein, 0), 2147483647), NULL, NULL);
END $$;

-- RptClass.rptmoeinbedehkar (frmRptMoein): the moein accounts left debtor at the range's end
CREATE OR REPLACE FUNCTION sp_rptmoeinbedehkar(in_fdate timestamp, in_tdate timestamp, in_fmoein integer DEFAULT NULL,
  in_tmoein integer DEFAULT NULL, in_kolid integer DEFAULT 0, kolid integer DEFAULT 0, fsal integer DEFAULT 0, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_sum('reportrptmoeinbedehkar_v', 2, in_fdate, in_tdate, 1, nullif(in_kolid, 0), nullif(in_kolid, 0),
                       nullif(in_fmoein, 0), coalesce(nullif(in_tmoein, 0), 2147483647), NULL, NULL);
END $$;

-- RptClass.rptmoeinbestankar (frmRptMoein): the moein accounts left creditor at the range's end
CREATE OR REPLACE FUNCTION sp_rptmoeinbestankar(in_fdate timestamp, in_tdate timestamp, in_fmoein integer DEFAULT NULL,
  in_tmoein integer DEFAULT NULL, in_kolid integer DEFAULT 0, kolid integer DEFAULT 0, fsal integer DEFAULT 0, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_sum('reportrptmoeinbestankar_v', 2, in_fdate, in_tdate, 2, nullif(in_kolid, 0), nullif(in_kolid, 0),
                       nullif(in_fmoein, 0), coalesce(nullif(in_tmoein, 0), 2147483647), NULL, NULL);
END $$;

-- frmRptMoeinBeTafsili: st 2 kol accounts; st 3 the moein accounts of a kol; st 4 the tafsili
-- accounts under moein azmoinid..tamoinid of that kol; st 1 the id bounds mit, mat, mim, mam
CREATE OR REPLACE FUNCTION frmrptmoeinbetafsili_sp(st integer DEFAULT 2, kolid integer DEFAULT 0, azmoinid integer DEFAULT 0,
  tamoinid integer DEFAULT 0, OUT r1 refcursor, OUT r2 refcursor, OUT r3 refcursor, OUT r4 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 2 THEN
    OPEN r1 FOR SELECT k.id AS "KolID", k.sharh FROM kol k ORDER BY coalesce(k.idkol, k.id);
  ELSIF st = 3 THEN
    OPEN r1 FOR SELECT o.id AS moeinid, o.msharh AS sharh FROM obdato o WHERE kolid = 0 OR o.idkol = kolid ORDER BY o.id;
  ELSIF st = 4 THEN
    OPEN r1 FOR SELECT t.id AS tafsiliid, t.nam AS sharh FROM tafseal t
      WHERE (kolid = 0 OR t.idkol = kolid)
        AND (coalesce(azmoinid, 0) = 0 OR t.idmoin BETWEEN azmoinid AND coalesce(nullif(tamoinid, 0), 2147483647))
      ORDER BY t.id;
  ELSE
    OPEN r1 FOR SELECT coalesce(min(t.id), 0) AS mit FROM tafseal t WHERE kolid = 0 OR t.idkol = kolid;
    OPEN r2 FOR SELECT coalesce(max(t.id), 0) AS mat FROM tafseal t WHERE kolid = 0 OR t.idkol = kolid;
    OPEN r3 FOR SELECT coalesce(min(o.id), 0) AS mim FROM obdato o WHERE kolid = 0 OR o.idkol = kolid;
    OPEN r4 FOR SELECT coalesce(max(o.id), 0) AS mam FROM obdato o WHERE kolid = 0 OR o.idkol = kolid;
  END IF;
END $$;

-- RptClass.rptmoeinbetafsili (frmRptMoeinBeTafsili): moein accounts by tafsili, balances of the range
CREATE OR REPLACE FUNCTION sp_rptmoeinbetafsili(in_fdate timestamp, in_tdate timestamp, in_fmoein integer DEFAULT NULL,
  in_tmoein integer DEFAULT NULL, in_ftafsili integer DEFAULT NULL, in_ttafsili integer DEFAULT NULL,
  in_nulltafsili integer DEFAULT 0, in_kolid integer DEFAULT 0, hesabkol integer DEFAULT 0, moeinid integer DEFAULT 0,
  fsal integer DEFAULT 0, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_sum('reportrptmoeinbetafsili_v', 3, in_fdate, in_tdate, 0, nullif(in_kolid, 0),
                       coalesce(nullif(hesabkol, 0), nullif(in_kolid, 0)),
                       nullif(in_fmoein, 0), coalesce(nullif(in_tmoein, 0), 2147483647),
                       nullif(in_ftafsili, 0), coalesce(nullif(in_ttafsili, 0), 2147483647));
END $$;

-- RptClass.rptmoeinbetafsilibasharh (frmRptMoeinBeTafsili): moein accounts by tafsili, lines with descriptions
CREATE OR REPLACE FUNCTION sp_rptmoeinbetafsilibasharh(in_fdate timestamp, in_tdate timestamp, in_fmoein integer DEFAULT NULL,
  in_tmoein integer DEFAULT NULL, in_ftafsili integer DEFAULT NULL, in_ttafsili integer DEFAULT NULL,
  in_nulltafsili integer DEFAULT 0, in_kolid integer DEFAULT 0, hesabkol integer DEFAULT 0, moeinid integer DEFAULT 0,
  tafsiliid integer DEFAULT 0, fsal integer DEFAULT 0, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_lines('reportrptmoeinbetafsilibasharh_v', 3, in_fdate, in_tdate, 0, nullif(in_kolid, 0),
                         coalesce(nullif(hesabkol, 0), nullif(in_kolid, 0)),
                         nullif(in_fmoein, 0), coalesce(nullif(in_tmoein, 0), 2147483647),
                         nullif(in_ftafsili, 0), coalesce(nullif(in_ttafsili, 0), 2147483647));
END $$;

-- frmRptTafsili: st 1 kol accounts (KolID); st 2 moein accounts (MoeinID); st 4 tafsili accounts
-- (Tafsili); st 3 the lowest (mit) and highest (mat) tafsili id of a moein
CREATE OR REPLACE FUNCTION frmrpttafsili_sp(st integer DEFAULT 1, moeinid integer DEFAULT 0, kolid integer DEFAULT 0,
  OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN r1 FOR SELECT k.id AS "KolID", k.sharh FROM kol k ORDER BY coalesce(k.idkol, k.id);
  ELSIF st = 2 THEN
    OPEN r1 FOR SELECT o.id AS "MoeinID", o.msharh AS sharh, o.idkol AS "KolID" FROM obdato o
      WHERE kolid = 0 OR o.idkol = kolid ORDER BY o.id;
  ELSIF st = 4 THEN
    OPEN r1 FOR SELECT t.id AS "Tafsili", t.nam AS sharh, t.idmoin AS "MoeinID" FROM tafseal t
      WHERE moeinid = 0 OR t.idmoin = moeinid ORDER BY t.id;
  ELSE
    OPEN r1 FOR SELECT coalesce(min(t.id), 0) AS mit FROM tafseal t WHERE moeinid = 0 OR t.idmoin = moeinid;
    OPEN r2 FOR SELECT coalesce(max(t.id), 0) AS mat FROM tafseal t WHERE moeinid = 0 OR t.idmoin = moeinid;
  END IF;
END $$;

-- RptClass.rpttafsili (frmRptTafsili): tafsili balances of the range, tafsili ids ftafsili..ttafsili under moein in_moeinid
CREATE OR REPLACE FUNCTION sp_rpttafsili(in_fdate timestamp, in_tdate timestamp, in_ftafsili integer DEFAULT NULL,
  in_ttafsili integer DEFAULT NULL, in_moeinid integer DEFAULT 0, moeinid integer DEFAULT 0, fsal integer DEFAULT 0,
  st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_sum('reportrpttafsili_v', 3, in_fdate, in_tdate, 0, NULL, NULL, nullif(in_moeinid, 0), nullif(in_moeinid, 0),
                       nullif(in_ftafsili, 0), coalesce(nullif(in_ttafsili, 0), 2147483647));
END $$;

-- RptClass.rpttafsilibas (frmRptTafsili): the tafsili accounts left creditor
CREATE OR REPLACE FUNCTION sp_rpttafsilibas(in_fdate timestamp, in_tdate timestamp, in_ftafsili integer DEFAULT NULL,
  in_ttafsili integer DEFAULT NULL, in_moeinid integer DEFAULT 0, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_sum('reportrpttafsilibas_v', 3, in_fdate, in_tdate, 2, NULL, NULL, nullif(in_moeinid, 0), nullif(in_moeinid, 0),
                       nullif(in_ftafsili, 0), coalesce(nullif(in_ttafsili, 0), 2147483647));
END $$;

-- RptClass.rpttafsilibed (frmRptTafsili): the tafsili accounts left debtor
CREATE OR REPLACE FUNCTION sp_rpttafsilibed(in_fdate timestamp, in_tdate timestamp, in_ftafsili integer DEFAULT NULL,
  in_ttafsili integer DEFAULT NULL, in_moeinid integer DEFAULT 0, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_sum('reportrpttafsilibed_v', 3, in_fdate, in_tdate, 1, NULL, NULL, nullif(in_moeinid, 0), nullif(in_moeinid, 0),
                       nullif(in_ftafsili, 0), coalesce(nullif(in_ttafsili, 0), 2147483647));
END $$;

-- RptClass.rpttafsilibasharh (frmRptTafsili): tafsili lines with descriptions
CREATE OR REPLACE FUNCTION sp_rpttafsilibasharh(in_fdate timestamp, in_tdate timestamp, in_ftafsili integer DEFAULT NULL,
  in_ttafsili integer DEFAULT NULL, in_moeinid integer DEFAULT 0, hesabkol integer DEFAULT 0, hesabmoein integer DEFAULT 0,
  fsal integer DEFAULT 0, tafsiliid integer DEFAULT 0, st integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM rpt_fill_lines('reportrpttafsilibasharh_v', 3, in_fdate, in_tdate, 0, NULL, NULL, nullif(in_moeinid, 0), nullif(in_moeinid, 0),
                         nullif(in_ftafsili, 0), coalesce(nullif(in_ttafsili, 0), 2147483647));
END $$;

-- ---------------------------------------------------------------------------------------------
-- Sales reports: the invoice list (factors), an invoice's lines
-- ---------------------------------------------------------------------------------------------

-- factors, FDetail_factors_naghd_sum: one row an invoice (mainfprc lines of one idtot), with
-- its customer, its total, profit and what was paid against it (the invoice's naghd rows:
-- idsanad the invoice number, stut 1 cash, 3 cheque, 115 card, 101 the party's row).
-- It was a view in the program's database; it is read only by these two forms.
DO $$ BEGIN
  IF EXISTS (SELECT 1 FROM pg_class WHERE relname = 'factors_naghd_v' AND relkind = 'r'
             AND relnamespace = 'public'::regnamespace) THEN
    DROP TABLE factors_naghd_v;
  END IF;
END $$;
CREATE OR REPLACE VIEW factors_naghd_v AS
  SELECT f.idtot, f.stut, f.ag, f.idcast, pdate(f.dat)::varchar(10) AS datt, f.dat,
         f.totpric::numeric(19,4) AS totpric, f.sood::numeric(19,4) AS sood, f.countofid::integer AS countofid,
         f.takh::numeric(19,4) AS takh, f.sumadd::numeric(19,4) AS sumadd,
         (f.totpric + f.sumadd)::numeric(19,4) AS sumpricadd,
         (f.totpric + f.sumadd - f.takh)::numeric(19,4) AS sumpricaddtakh,
         (f.totpric - f.takh)::numeric(19,4) AS sumprice_takh,
         f.mab_avma::numeric(19,4) AS mab_avma,
         coalesce(p.mabnaghdi, 0)::numeric(19,4) AS mabnaghdi, coalesce(p.mabchk, 0)::numeric(19,4) AS mabchk,
         coalesce(p.mabkart, 0)::numeric(19,4) AS mabkart,
         (f.totpric + f.sumadd - f.takh + f.mab_avma - coalesce(p.mabnaghdi, 0) - coalesce(p.mabchk, 0) - coalesce(p.mabkart, 0))::numeric(19,4) AS mandfinal,
         p.idsanad, coalesce(p.monprice, 0)::numeric(19,4) AS monprice, f.countofid::integer AS n,
         t.nam::varchar(500) AS expr1, t.id AS idtafseal, p.idvisitor, v.nam::varchar(500) AS visitor,
         NULL::varchar(500) AS l5nam, NULL::varchar(500) AS l6nam, f.yadf::varchar(500) AS yadf,
         to_char(f.dat, 'HH24:MI')::varchar(500) AS tim, u.nam::varchar(500) AS usernam,
         NULL::varchar(500) AS t1, NULL::varchar(500) AS t2, NULL::varchar(500) AS t3, NULL::varchar(500) AS t4,
         NULL::varchar(500) AS t5, NULL::varchar(500) AS t6, NULL::varchar(500) AS t7, NULL::varchar(500) AS t8,
         NULL::varchar(500) AS t9, NULL::varchar(500) AS t10, NULL::varchar(500) AS t11, NULL::varchar(500) AS t12,
         NULL::varchar(500) AS t13, NULL::varchar(500) AS t14, NULL::varchar(500) AS t15, NULL::varchar(500) AS t16,
         NULL::varchar(500) AS t17, NULL::varchar(500) AS t18, NULL::varchar(500) AS t19, NULL::varchar(500) AS t20,
         NULL::integer AS cod_mali, NULL::integer AS cod_ag, NULL::integer AS cod_posti, NULL::varchar(500) AS adr,
         NULL::varchar(500) AS noa_ah, NULL::varchar(500) AS noa_kh, NULL::varchar(500) AS ostan,
         NULL::varchar(500) AS shahr, NULL::integer AS cod_shahr
  FROM (SELECT m.idtot, min(m.stut) AS stut, coalesce(max(m.ag), 0) AS ag, max(m.idcast) AS idcast, min(m.dat) AS dat,
               sum(coalesce(m.numb, 0) * coalesce(m.price, 0)) AS totpric,
               sum(coalesce(m.numb, 0) * (coalesce(m.price, 0) * (1 - coalesce(m.ptk, 0) / 100) - coalesce(nullif(m.avg_pric, 0), m.pric, 0))) AS sood,
               count(*) AS countofid,
               sum(coalesce(m.numb, 0) * coalesce(m.price, 0) * coalesce(m.ptk, 0) / 100 + coalesce(m.takh2, 0)) AS takh,
               sum(coalesce(m.add1, 0) + coalesce(m.add2, 0)) AS sumadd,
               sum(coalesce(m.numb, 0) * coalesce(m.price, 0) * (1 - coalesce(m.ptk, 0) / 100)
                   * (coalesce(m.per_av, 0) + coalesce(m.per_ma, 0)) / 100) AS mab_avma,
               max(m.yad) AS yadf
        FROM mainfprc m WHERE m.idtot IS NOT NULL GROUP BY m.idtot) f
  LEFT JOIN LATERAL (SELECT max(n.idsanad) AS idsanad, max(n.monprice) AS monprice, max(n.idcuruser) AS idcuruser,
                            max(nullif(n.idvisitor, 0)) AS idvisitor,
                            sum(CASE WHEN n.stut = 1 THEN coalesce(n.bed, 0) ELSE 0 END) AS mabnaghdi,
                            sum(CASE WHEN n.stut = 3 THEN coalesce(n.bed, 0) ELSE 0 END) AS mabchk,
                            sum(CASE WHEN n.stut = 115 THEN coalesce(n.bed, 0) ELSE 0 END) AS mabkart
                     FROM naghd n
                     WHERE (n.idsanad = f.idtot AND n.stut IN (1, 3, 101, 115)) OR n.numfacto = f.idtot) p ON true
  LEFT JOIN tafseal t ON t.id = f.idcast
  LEFT JOIN tafseal v ON v.id = p.idvisitor
  LEFT JOIN users u ON u.id = p.idcuruser;

-- factors (run_sp.gozaresh_factror): the lines of one invoice (price the line's unit price, pric its cost)
CREATE OR REPLACE FUNCTION gozaresh_factro(idtot integer)
RETURNS TABLE(id integer, cod integer, nam varchar, numb numeric, box numeric, price numeric, ptk numeric, takh numeric,
              per_av numeric, per_ma numeric, mab numeric, pric numeric, prickol numeric, totpric numeric,
              exp_dat timestamp, yad text, idanbar integer, anbar varchar)
LANGUAGE sql STABLE AS $$
  SELECT m.id, m.cod, coalesce(m.nam, p.nam), m.numb, m.box, m.price, m.ptk,
         round(coalesce(m.numb, 0) * coalesce(m.price, 0) * coalesce(m.ptk, 0) / 100 + coalesce(m.takh2, 0), 4),
         m.per_av, m.per_ma,
         round(coalesce(m.numb, 0) * coalesce(m.price, 0) * (1 - coalesce(m.ptk, 0) / 100)
               * (1 + (coalesce(m.per_av, 0) + coalesce(m.per_ma, 0)) / 100) - coalesce(m.takh2, 0) + coalesce(m.add1, 0), 4),
         m.pric, round(coalesce(m.numb, 0) * coalesce(m.pric, 0), 4), round(coalesce(m.numb, 0) * coalesce(m.price, 0), 4),
         m.exp_dat, m.yad, m.idanbar, a.nam
  FROM mainfprc m LEFT JOIN prc p ON p.id = m.cod LEFT JOIN anbar a ON a.id = m.idanbar
  WHERE m.idtot = gozaresh_factro.idtot ORDER BY m.id $$;

-- reportprc (the goods bought and sold report) and its sums (mainclass.Dsum over it): the invoice
-- lines with their good, party and cost; price the sale price, pric the purchase price, pric2 the
-- cost, pric_last the last purchase price. It was a view in the program's database.
DO $$ BEGIN
  IF EXISTS (SELECT 1 FROM pg_class WHERE relname = 'reportprc_view' AND relkind = 'r'
             AND relnamespace = 'public'::regnamespace) THEN
    DROP TABLE reportprc_view;
  END IF;
END $$;
CREATE OR REPLACE VIEW reportprc_view AS
  SELECT m.id, m.idtot, m.dat, pdate(m.dat)::varchar(10) AS datt, m.stut, coalesce(m.ag, 0) AS ag, m.cod, m.mainid,
         coalesce(m.nam, p.nam)::varchar(500) AS nam, m.idcast, t.nam::varchar(500) AS castnam, m.idanbar,
         a.nam::varchar(500) AS anbarnam, coalesce(m.numb, 0) AS numb, coalesce(nullif(m.box, 0), 1) AS box,
         coalesce(m.price, 0) AS price, coalesce(m.pric, 0) AS pric,
         coalesce(nullif(m.avg_pric, 0), m.pric, 0) AS pric2, coalesce(nullif(m.lastpric, 0), m.pric, 0) AS pric_last,
         coalesce(m.ptk, 0) AS ptk, coalesce(m.takh1, 0) AS takh1, coalesce(m.takh2, 0) AS takh2,
         coalesce(m.per_av, 0) AS per_av, coalesce(m.per_ma, 0) AS per_ma, coalesce(m.per_visitor, 0) AS per_visitor,
         (coalesce(m.numb, 0) * coalesce(m.price, 0))::numeric(19,4) AS mab,
         coalesce(m.cps, 0) AS cps, coalesce(m.anbarg, 0) AS anbarg, coalesce(m.transanbar, 0) AS transanbar,
         coalesce(m.tasvie, 0) AS tasvie, coalesce(m.wi, 0) AS wi, m.tp, p.groupid, NULL::integer AS groupid2,
         NULL::integer AS lv5, NULL::integer AS lv6, NULL::integer AS userid, m.exp_dat, m.yad,
         NULL::varchar(500) AS t1, NULL::varchar(500) AS t2, NULL::varchar(500) AS t3, NULL::varchar(500) AS t4,
         NULL::varchar(500) AS t5, NULL::varchar(500) AS t6, NULL::varchar(500) AS t7, NULL::varchar(500) AS t8,
         NULL::varchar(500) AS t9, NULL::varchar(500) AS t10, NULL::varchar(500) AS t11, NULL::varchar(500) AS t12,
         NULL::varchar(500) AS t13, NULL::varchar(500) AS t14, NULL::varchar(500) AS t15, NULL::varchar(500) AS t16,
         NULL::varchar(500) AS t17, NULL::varchar(500) AS t18, NULL::varchar(500) AS t19, NULL::varchar(500) AS t20
  FROM mainfprc m LEFT JOIN prc p ON p.id = m.cod LEFT JOIN tafseal t ON t.id = m.idcast LEFT JOIN anbar a ON a.id = m.idanbar;

-- RptClass.Get_title (factors and most prints): the report header's two titles
CREATE OR REPLACE FUNCTION title_sp()
RETURNS TABLE(title1 varchar, title2 varchar) LANGUAGE sql STABLE AS $$
  SELECT t.title1, t.title2 FROM report_title t LIMIT 1 $$;

-- reportprc, extract_avma, report_prctmp2/3_close ("SELECT id, fictype FROM fictype"): the kinds of
-- invoice the goods report filters by; ids 1-8 are the cases reportprc's filter switch handles.
ALTER TABLE fictype ADD COLUMN IF NOT EXISTS fictype varchar(500);
INSERT INTO fictype (id, fictype)
  SELECT v.id, v.nam FROM (VALUES (1, 'فروش'), (2, 'خرید'), (3, 'برگشت از فروش'), (4, 'برگشت از خرید'),
                                  (5, 'انبارگردانی'), (6, 'تولید'), (7, 'اسناد انبار'), (8, 'انتقال بین انبارها')) v(id, nam)
  WHERE NOT EXISTS (SELECT 1 FROM fictype f WHERE f.id = v.id);

-- ---------------------------------------------------------------------------------------------
-- Cost and profit: the cost of each sold line, balance sheet, trial balance by account group
-- ---------------------------------------------------------------------------------------------
ALTER TABLE kol ADD COLUMN IF NOT EXISTS koltypeid integer, ADD COLUMN IF NOT EXISTS taraztypeid integer;

-- sood.calculation (tarazname_new, totreport, sooratsoodziyan): works out the cost of every
-- invoice line as the weighted average purchase price of its good up to the line's date
-- (mainfprc.avg_pric, else the line's own pric), and for sold lines their sale (sealt), cost
-- (bayt) and profit (sodt), marking them worked out (cps 1); each good's current average
-- cost goes to prc.avg_pric; @error 0 when done
CREATE OR REPLACE FUNCTION calculation_sp(INOUT error integer DEFAULT 0)
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE mainfprc m SET avg_pric = c.avgp
  FROM (SELECT s.id,
               (SELECT sum(b.numb * b.pric) / nullif(sum(b.numb), 0) FROM mainfprc b
                WHERE b.cod = s.cod AND b.stut = 2 AND coalesce(b.ag, 0) = 0 AND b.dat <= s.dat AND coalesce(b.numb, 0) > 0) AS avgp
        FROM mainfprc s WHERE s.cod IS NOT NULL) c
  WHERE m.id = c.id AND c.avgp IS NOT NULL;
  UPDATE mainfprc m
  SET sealt = (coalesce(m.numb, 0) * coalesce(m.price, 0) * (1 - coalesce(m.ptk, 0) / 100) - coalesce(m.takh2, 0))::numeric(19,4),
      bayt = (coalesce(m.numb, 0) * coalesce(nullif(m.avg_pric, 0), m.pric, 0))::numeric(19,4),
      cps = 1
  WHERE m.idtot IS NOT NULL AND ((m.stut = 1 AND coalesce(m.ag, 0) = 0) OR (m.stut = 2 AND m.ag = 1));
  UPDATE mainfprc m SET sodt = coalesce(m.sealt, 0) - coalesce(m.bayt, 0) WHERE m.cps = 1;
  UPDATE prc p SET avg_pric = c.avgp
  FROM (SELECT b.cod, sum(b.numb * b.pric) / nullif(sum(b.numb), 0) AS avgp FROM mainfprc b
        WHERE b.stut = 2 AND coalesce(b.ag, 0) = 0 AND coalesce(b.numb, 0) > 0 GROUP BY b.cod) c
  WHERE p.id = c.cod AND c.avgp IS NOT NULL;
  error := 0;
END $$;

-- tarazname_new: st 1 the first voucher date (mindat, Shamsi); st 2 the balance sheet at
-- tarazdat: each balance-sheet kol's balance from mindat, under its group, and the period's
-- profit or loss (the balance of the profit-and-loss accounts) under equity
CREATE OR REPLACE FUNCTION tarazname_sp(st integer DEFAULT 1, p_mindat timestamp DEFAULT NULL, p_tarazdat timestamp DEFAULT NULL,
  OUT r1 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN r1 FOR SELECT pdate(min(n.dat)) AS mindat FROM naghd n;
    RETURN;
  END IF;
  OPEN r1 FOR
  WITH b AS (SELECT l.idkol, min(l.kolcode) AS kolcode, min(l.kolsharh) AS sharh, sum(l.bed) AS bed, sum(l.bas) AS bas
             FROM rpt_lines(p_mindat, p_tarazdat) l GROUP BY l.idkol),
  k AS (SELECT b.*, kk.koltypeid AS kt, coalesce(kk.taraztypeid, CASE WHEN kk.koltypeid IN (1, 4, 5, 11, 12, 13) THEN 1
                                                                       WHEN kk.koltypeid IS NULL THEN 1 ELSE 2 END) AS tt
        FROM b LEFT JOIN kol kk ON kk.id = b.idkol)
  SELECT x.* FROM (
    SELECT k.kt AS koltypeid, t.sharh::varchar AS koltype,
           (CASE WHEN k.bed >= k.bas THEN 'دارایی' ELSE 'بدهی و سرمایه' END)::varchar AS side,
           k.idkol, k.kolcode, k.sharh::varchar AS sharh, k.bed, k.bas,
           greatest(k.bed - k.bas, 0) AS mandebed, greatest(k.bas - k.bed, 0) AS mandebas
    FROM k LEFT JOIN tblkoltype t ON t.koltypeid = k.kt WHERE k.tt = 1
    UNION ALL
    SELECT 5, 'حقوق صاحبان سرمایه'::varchar,
           (CASE WHEN sum(k.bed) > sum(k.bas) THEN 'دارایی' ELSE 'بدهی و سرمایه' END)::varchar,
           NULL::integer, NULL::integer, (CASE WHEN sum(k.bas) >= sum(k.bed) THEN 'سود دوره' ELSE 'زیان دوره' END)::varchar,
           sum(k.bed), sum(k.bas), greatest(sum(k.bed) - sum(k.bas), 0), greatest(sum(k.bas) - sum(k.bed), 0)
    FROM k WHERE k.tt = 2 HAVING count(*) > 0) x
  ORDER BY x.side, x.koltypeid, x.kolcode;
END $$;

-- tarazname_new (the detailed balance sheet, st 2): the same by moein account
CREATE OR REPLACE FUNCTION tarazname2_sp(st integer DEFAULT 2, p_mindat timestamp DEFAULT NULL, p_tarazdat timestamp DEFAULT NULL)
RETURNS TABLE(koltypeid integer, koltype varchar, side varchar, idkol integer, kolsharh varchar, idmoin integer,
              msharh varchar, bed numeric, bas numeric, mandebed numeric, mandebas numeric)
LANGUAGE sql STABLE AS $$
  WITH b AS (SELECT l.idkol, l.idmoin, min(l.kolcode) AS kolcode, min(l.kolsharh) AS kolsharh, min(l.msharh) AS msharh,
                    sum(l.bed) AS bed, sum(l.bas) AS bas
             FROM rpt_lines(p_mindat, p_tarazdat) l GROUP BY l.idkol, l.idmoin),
  k AS (SELECT b.*, kk.koltypeid AS kt, coalesce(kk.taraztypeid, CASE WHEN kk.koltypeid IN (1, 4, 5, 11, 12, 13) THEN 1
                                                                       WHEN kk.koltypeid IS NULL THEN 1 ELSE 2 END) AS tt
        FROM b LEFT JOIN kol kk ON kk.id = b.idkol)
  SELECT k.kt, t.sharh::varchar, (CASE WHEN k.bed >= k.bas THEN 'دارایی' ELSE 'بدهی و سرمایه' END)::varchar,
         k.idkol, k.kolsharh, k.idmoin, k.msharh, k.bed, k.bas, greatest(k.bed - k.bas, 0), greatest(k.bas - k.bed, 0)
  FROM k LEFT JOIN tblkoltype t ON t.koltypeid = k.kt WHERE k.tt = 1
  ORDER BY 3, 1, k.kolcode, k.idmoin $$;

-- Re_tarazkoltype: the trial balance by account group (tblkoltype), all vouchers
CREATE OR REPLACE FUNCTION tarazkoltype_sp(st integer DEFAULT 1)
RETURNS TABLE(koltypeid integer, sharh varchar, bed numeric, bas numeric, mandebed numeric, mandebas numeric)
LANGUAGE sql STABLE AS $$
  SELECT kk.koltypeid, coalesce(t.sharh, 'بدون گروه')::varchar, sum(l.bed), sum(l.bas),
         greatest(sum(l.bed) - sum(l.bas), 0), greatest(sum(l.bas) - sum(l.bed), 0)
  FROM rpt_lines(NULL, NULL) l LEFT JOIN kol kk ON kk.id = l.idkol LEFT JOIN tblkoltype t ON t.koltypeid = kk.koltypeid
  GROUP BY kk.koltypeid, t.sharh ORDER BY kk.koltypeid $$;

-- Re_tarazkoltype_kol: the trial balance by kol under its group, all vouchers
CREATE OR REPLACE FUNCTION tarazkoltype_kol_sp(st integer DEFAULT 1)
RETURNS TABLE(koltypeid integer, koltype varchar, idkol integer, kolcode integer, sharh varchar, bed numeric, bas numeric,
              mandebed numeric, mandebas numeric)
LANGUAGE sql STABLE AS $$
  SELECT kk.koltypeid, coalesce(t.sharh, 'بدون گروه')::varchar, l.idkol, min(l.kolcode), min(l.kolsharh), sum(l.bed), sum(l.bas),
         greatest(sum(l.bed) - sum(l.bas), 0), greatest(sum(l.bas) - sum(l.bed), 0)
  FROM rpt_lines(NULL, NULL) l LEFT JOIN kol kk ON kk.id = l.idkol LEFT JOIN tblkoltype t ON t.koltypeid = kk.koltypeid
  GROUP BY kk.koltypeid, t.sharh, l.idkol ORDER BY kk.koltypeid, min(l.kolcode) $$;

-- ---------------------------------------------------------------------------------------------
-- Journal (frmroozname)
-- ---------------------------------------------------------------------------------------------

-- frmroozname's filters (dbo.DateOnly(nowdate)): the date part of a timestamp
CREATE OR REPLACE FUNCTION dateonly(d timestamp) RETURNS timestamp
LANGUAGE sql IMMUTABLE AS $$ SELECT date_trunc('day', d) $$;

-- frmroozname ("select * from sp_roozname where ..."): every voucher line with its accounts,
-- the journal in voucher order. It was a view in the program's database.
DO $$ BEGIN
  IF EXISTS (SELECT 1 FROM pg_class WHERE relname = 'sp_roozname' AND relkind = 'r'
             AND relnamespace = 'public'::regnamespace) THEN
    DROP TABLE sp_roozname;
  END IF;
END $$;
CREATE OR REPLACE VIEW sp_roozname AS
  SELECT n.id, n.idsanad AS docno, n.dat, pdate(n.dat)::varchar(10) AS tarikh, n.nowdate,
         k.idkol AS kolcode, k.sharh AS kolsharh, o.msharh, t.nam AS tafsilinam, n.sharh,
         coalesce(n.bed, 0) AS bedehkar, coalesce(n.bas, 0) AS bestankar,
         n.idkol AS kolid, n.idmoin AS moeinid, n.idtafseal AS tafsiliid, n.stut AS stutsanad,
         n.idvisitor, n.firstrec, n.lastrec, n.idpc, n.idcuruser, n.curusernam, n.radifid
  FROM naghd n LEFT JOIN kol k ON k.id = n.idkol LEFT JOIN obdato o ON o.id = n.idmoin LEFT JOIN tafseal t ON t.id = n.idtafseal
  WHERE coalesce(n.bed, 0) <> 0 OR coalesce(n.bas, 0) <> 0
  ORDER BY n.idsanad, n.dat, n.radifid, n.id;

-- frmroozname (no filter): the whole journal
CREATE OR REPLACE FUNCTION roozname_sp()
RETURNS SETOF sp_roozname LANGUAGE sql STABLE AS $$
  SELECT * FROM sp_roozname ORDER BY docno, dat, radifid, id $$;

-- frmroozname (no filter): the journal's debit and credit totals
CREATE OR REPLACE FUNCTION rooznamesum_sp()
RETURNS TABLE(sbed bigint, sbas bigint) LANGUAGE sql STABLE AS $$
  SELECT coalesce(sum(r.bedehkar), 0)::bigint, coalesce(sum(r.bestankar), 0)::bigint FROM sp_roozname r $$;

-- frmroozname's filter combos: st 1 users and computers, 2 kol, 3 moein, 4 tafsili, 5 voucher kinds
CREATE OR REPLACE FUNCTION roozname2_sp(st integer, OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN r1 FOR SELECT u.id, u.nam FROM users u WHERE coalesce(u.stut, 0) = 0 ORDER BY u.nam;
    OPEN r2 FOR SELECT p.id, coalesce(p.pc_nam, p.pcs::varchar) AS pcs FROM pcs p ORDER BY p.id;
  ELSIF st = 2 THEN
    OPEN r1 FOR SELECT k.id, k.sharh FROM kol k WHERE coalesce(k.stut, 0) <> 1 ORDER BY coalesce(k.idkol, k.id);
  ELSIF st = 3 THEN
    OPEN r1 FOR SELECT o.id, o.msharh FROM obdato o WHERE coalesce(o.stut, 0) <> 1 ORDER BY o.idkol, o.id;
  ELSIF st = 4 THEN
    OPEN r1 FOR SELECT t.id, t.nam FROM tafseal t WHERE coalesce(t.stut, 0) <> 1 ORDER BY t.nam;
  ELSE
    OPEN r1 FOR SELECT DISTINCT n.stut AS id,
                      (CASE n.stut WHEN 0 THEN 'سند عمومی' WHEN 101 THEN 'رسید انبار' WHEN 102 THEN 'حواله انبار'
                                   ELSE 'سند نوع ' || n.stut END)::varchar AS nam
                FROM naghd n WHERE n.stut IS NOT NULL ORDER BY 1;
  END IF;
END $$;

-- ---------------------------------------------------------------------------------------------
-- Account turnover (viewSarfasl)
-- ---------------------------------------------------------------------------------------------

-- viewSarfasl: st 1 the detail accounts whose name holds sstr; st 2 the moein, kol and detail
-- group combos; st 3/4/5/6 the turnover of one detail account / kol / moein / detail group:
-- its lines with the running balance, then the same lines summed by kol, by moein, by detail account
CREATE OR REPLACE FUNCTION viewsarfasl_sp(st integer, idtafseal integer DEFAULT 0, idmoin integer DEFAULT 0,
  idkol integer DEFAULT 0, idgroup integer DEFAULT 0, sstr varchar DEFAULT '',
  OUT r1 refcursor, OUT r2 refcursor, OUT r3 refcursor, OUT r4 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN r1 FOR SELECT t.id, t.nam FROM tafseal t
      WHERE coalesce(t.stut, 0) <> 1 AND (coalesce(sstr, '') = '' OR t.nam LIKE '%' || sstr || '%' OR t.unam LIKE '%' || sstr || '%')
      ORDER BY t.nam;
    RETURN;
  ELSIF st = 2 THEN
    OPEN r1 FOR SELECT o.id, o.msharh FROM obdato o WHERE coalesce(o.stut, 0) <> 1 ORDER BY o.idkol, o.id;
    OPEN r2 FOR SELECT k.id, k.sharh FROM kol k WHERE coalesce(k.stut, 0) <> 1 ORDER BY coalesce(k.idkol, k.id);
    OPEN r3 FOR SELECT g.id, g.nam FROM taf_group g ORDER BY g.nam;
    RETURN;
  END IF;
  DROP TABLE IF EXISTS pg_temp.viewsarfasl_lines;
  CREATE TEMP TABLE viewsarfasl_lines AS
    SELECT n.id, n.numfact, n.idsanad, n.dat, pdate(n.dat)::varchar(10) AS tarikh, n.sharh,
           coalesce(n.bed, 0) AS bed, coalesce(n.bas, 0) AS bas, n.idkol, k.sharh AS kolsharh, n.idmoin, o.msharh,
           n.idtafseal, t.nam, coalesce(n.bank_asi, 0) AS bank_asi, n.stut
    FROM naghd n LEFT JOIN kol k ON k.id = n.idkol LEFT JOIN obdato o ON o.id = n.idmoin LEFT JOIN tafseal t ON t.id = n.idtafseal
    WHERE (coalesce(n.bed, 0) <> 0 OR coalesce(n.bas, 0) <> 0)
      AND CASE st WHEN 3 THEN n.idtafseal = viewsarfasl_sp.idtafseal
                  WHEN 4 THEN n.idkol = viewsarfasl_sp.idkol
                  WHEN 5 THEN n.idmoin = viewsarfasl_sp.idmoin
                  WHEN 6 THEN n.idtafseal IN (SELECT d.idtafseal FROM taf_group_detail d WHERE d.id_group = viewsarfasl_sp.idgroup)
                  ELSE false END;
  OPEN r1 FOR SELECT l.id, l.numfact, l.idsanad, l.dat, l.tarikh, l.sharh, l.bed, l.bas,
                     abs(sum(l.bed - l.bas) OVER w) AS mande,
                     (CASE WHEN sum(l.bed - l.bas) OVER w > 0 THEN 'بد' WHEN sum(l.bed - l.bas) OVER w < 0 THEN 'بس' ELSE '-' END)::varchar AS tsh,
                     l.kolsharh, l.msharh, l.nam, l.idkol, l.idmoin, l.idtafseal, l.bank_asi
              FROM viewsarfasl_lines l WINDOW w AS (ORDER BY l.dat, l.idsanad, l.id) ORDER BY l.dat, l.idsanad, l.id;
  OPEN r2 FOR SELECT l.idkol AS id, min(l.kolsharh) AS sharh, sum(l.bed) AS bed, sum(l.bas) AS bas,
                     greatest(sum(l.bed) - sum(l.bas), 0) AS mandebed, greatest(sum(l.bas) - sum(l.bed), 0) AS mandebas
              FROM viewsarfasl_lines l GROUP BY l.idkol ORDER BY l.idkol;
  OPEN r3 FOR SELECT l.idmoin AS id, min(l.msharh) AS msharh, sum(l.bed) AS bed, sum(l.bas) AS bas,
                     greatest(sum(l.bed) - sum(l.bas), 0) AS mandebed, greatest(sum(l.bas) - sum(l.bed), 0) AS mandebas
              FROM viewsarfasl_lines l GROUP BY l.idmoin ORDER BY l.idmoin;
  OPEN r4 FOR SELECT l.idtafseal AS id, min(l.nam) AS nam, sum(l.bed) AS bed, sum(l.bas) AS bas,
                     greatest(sum(l.bed) - sum(l.bas), 0) AS mandebed, greatest(sum(l.bas) - sum(l.bed), 0) AS mandebas
              FROM viewsarfasl_lines l WHERE l.idtafseal IS NOT NULL GROUP BY l.idtafseal ORDER BY l.idtafseal;
END $$;

-- ---------------------------------------------------------------------------------------------
-- Day report by kol (Report_kol), current assets and liabilities (Re_sarmaya)
-- ---------------------------------------------------------------------------------------------

-- the kol accounts each user ticked in Report_kol
CREATE TABLE IF NOT EXISTS report_kol_sel ();
ALTER TABLE report_kol_sel ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
                           ADD COLUMN IF NOT EXISTS iduser integer,
                           ADD COLUMN IF NOT EXISTS idkol integer,
                           ADD COLUMN IF NOT EXISTS sel integer;

-- Report_kol: st 1 the kol accounts with the user's ticks and their turnover on dat;
-- st 2 ticks or unticks idkol for the user, then the lines of the ticked accounts on dat;
-- st 3 those lines for the print (userid)
CREATE OR REPLACE FUNCTION report_kol_sp(st integer, dat timestamp DEFAULT NULL, iduser integer DEFAULT 0,
  p_idkol integer DEFAULT 0, p_sel integer DEFAULT 0, userid integer DEFAULT NULL)
RETURNS TABLE(sel integer, idkol integer, kolcode integer, sharh varchar, id integer, numfact varchar, idsanad bigint,
              tarikh varchar, sharhsanad varchar, nam varchar, bed numeric, bas numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE u integer := coalesce(userid, iduser, 0);
BEGIN
  IF st = 1 THEN
    RETURN QUERY
      SELECT coalesce(s.sel, 0), k.id, k.idkol, k.sharh::varchar, NULL::integer, NULL::varchar, NULL::bigint,
             pdate(report_kol_sp.dat)::varchar, NULL::varchar, NULL::varchar,
             coalesce(sum(n.bed), 0), coalesce(sum(n.bas), 0)
      FROM kol k
      LEFT JOIN report_kol_sel s ON s.idkol = k.id AND s.iduser = u
      LEFT JOIN naghd n ON n.idkol = k.id AND n.dat::date = report_kol_sp.dat::date
      WHERE coalesce(k.stut, 0) <> 1
      GROUP BY s.sel, k.id, k.idkol, k.sharh ORDER BY coalesce(k.idkol, k.id);
    RETURN;
  END IF;
  IF st = 2 THEN
    UPDATE report_kol_sel s SET sel = p_sel WHERE s.iduser = u AND s.idkol = p_idkol;
    IF NOT FOUND THEN
      INSERT INTO report_kol_sel (iduser, idkol, sel) VALUES (u, p_idkol, p_sel);
    END IF;
  END IF;
  RETURN QUERY
    SELECT 1, n.idkol, k.idkol, k.sharh::varchar, n.id, n.numfact::varchar, n.idsanad, pdate(n.dat)::varchar,
           n.sharh::varchar, t.nam::varchar, coalesce(n.bed, 0), coalesce(n.bas, 0)
    FROM naghd n JOIN report_kol_sel s ON s.idkol = n.idkol AND s.iduser = u AND s.sel = 1
    LEFT JOIN kol k ON k.id = n.idkol LEFT JOIN tafseal t ON t.id = n.idtafseal
    WHERE n.dat::date = report_kol_sp.dat::date AND (coalesce(n.bed, 0) <> 0 OR coalesce(n.bas, 0) <> 0)
    ORDER BY coalesce(k.idkol, k.id), n.idsanad, n.id;
END $$;

-- Re_sarmaya: st 1 brings the goods' average cost up to date; st 2 the current assets and
-- liabilities (balances of the current-asset and current-liability kol accounts, and the stock
-- at its average cost), then the net of them
CREATE OR REPLACE FUNCTION report_sarmaya_sp(st integer DEFAULT 2, OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    PERFORM calculation_sp(0);
    RETURN;
  END IF;
  DROP TABLE IF EXISTS pg_temp.sarmaya_items;
  CREATE TEMP TABLE sarmaya_items AS
    SELECT (CASE WHEN kk.koltypeid = 4 THEN 'بدهی' ELSE 'دارایی' END)::varchar AS noe, kk.idkol AS kolcode,
           kk.sharh::varchar AS sharh, sum(l.bed) - sum(l.bas) AS mab
    FROM rpt_lines(NULL, NULL) l JOIN kol kk ON kk.id = l.idkol
    WHERE kk.koltypeid IN (1, 4) GROUP BY kk.koltypeid, kk.idkol, kk.sharh HAVING sum(l.bed) <> sum(l.bas);
  INSERT INTO sarmaya_items
    SELECT 'دارایی', NULL, 'موجودی کالا'::varchar,
           sum(coalesce(p.numb, 0) * coalesce(nullif(p.avg_pric, 0), nullif(p.lastpric, 0), p.pric, 0))
    FROM prc p WHERE coalesce(p.stut, 0) <> 1 AND coalesce(p.numb, 0) > 0 HAVING count(*) > 0;
  OPEN r1 FOR SELECT s.noe, s.kolcode, s.sharh, abs(s.mab)::numeric(19,4) AS mab,
                     (CASE WHEN s.mab >= 0 THEN 'بد' ELSE 'بس' END)::varchar AS tsh
              FROM sarmaya_items s ORDER BY s.noe DESC, s.kolcode NULLS LAST;
  OPEN r2 FOR SELECT coalesce(sum(s.mab), 0)::numeric(19,0) AS mand FROM sarmaya_items s;
END $$;

-- ---------------------------------------------------------------------------------------------
-- Overall performance (totreport): invoices of the range, their discounts, duty and tax and
-- profit, and the expense, income and temporary accounts of the vouchers.
-- Invoice kinds: stut 1 ag 0 sale, stut 2 ag 0 purchase, stut 2 ag 1 return from sale,
-- stut 1 ag 1 return of a purchase. A line's cost is avg_pric (calculation_sp), else pric.
-- ---------------------------------------------------------------------------------------------

-- the invoice lines of a range with their amounts
CREATE OR REPLACE FUNCTION rpt_fprc(p_d1 timestamp, p_d2 timestamp)
RETURNS TABLE(id integer, idtot integer, stut integer, ag integer, cod integer, nam varchar, idcast integer, dat timestamp,
              numb numeric, mab numeric, takh numeric, avma numeric, cost numeric, anbarg integer, l5 integer, l6 integer)
LANGUAGE sql STABLE AS $$
  SELECT m.id, m.idtot, m.stut, coalesce(m.ag, 0), m.cod, m.nam, m.idcast, m.dat, coalesce(m.numb, 0),
         (coalesce(m.numb, 0) * coalesce(m.price, 0))::numeric(19,4),
         (coalesce(m.numb, 0) * coalesce(m.price, 0) * coalesce(m.ptk, 0) / 100 + coalesce(m.takh2, 0))::numeric(19,4),
         (coalesce(m.numb, 0) * coalesce(m.price, 0) * (1 - coalesce(m.ptk, 0) / 100) * (coalesce(m.per_av, 0) + coalesce(m.per_ma, 0)) / 100)::numeric(19,4),
         (coalesce(m.numb, 0) * coalesce(nullif(m.avg_pric, 0), m.pric, 0))::numeric(19,4), coalesce(m.anbarg, 0), NULL::integer, NULL::integer
  FROM mainfprc m
  WHERE m.idtot IS NOT NULL AND (p_d1 IS NULL OR m.dat::date >= p_d1::date) AND (p_d2 IS NULL OR m.dat::date <= p_d2::date) $$;

-- totreport: the number of sale (countf) and purchase (countkh) invoices of the range
CREATE OR REPLACE FUNCTION totreport_sp(d3 timestamp, d4 timestamp, l5 integer DEFAULT 0, l6 integer DEFAULT 0,
  OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN r1 FOR SELECT count(DISTINCT f.idtot)::integer AS countf FROM rpt_fprc(d3, d4) f WHERE f.stut = 1 AND f.ag = 0 AND f.anbarg = 0;
  OPEN r2 FOR SELECT count(DISTINCT f.idtot)::integer AS countkh FROM rpt_fprc(d3, d4) f WHERE f.stut = 2 AND f.ag = 0 AND f.anbarg = 0;
END $$;

-- the balance of the vouchers' lines under the kol accounts of one group (tblkoltype) in a range
CREATE OR REPLACE FUNCTION rpt_group_turnover(p_d1 timestamp, p_d2 timestamp, p_koltype integer)
RETURNS TABLE(bed numeric, bas numeric) LANGUAGE sql STABLE AS $$
  SELECT coalesce(sum(l.bed), 0), coalesce(sum(l.bas), 0)
  FROM rpt_lines(p_d1, p_d2) l JOIN kol k ON k.id = l.idkol WHERE k.koltypeid = p_koltype $$;

-- totreport: the figures of the range, eleven result sets: sales, purchases and their returns
-- (Expr1-4); sale and purchase discounts (sf, sk); expenses; waste (goods written off in
-- stocktaking, at cost); sales profit; temporary credit and debit accounts; income (sdar);
-- duty and tax on sales (avma_sell) and on purchases (avma_bay); the profit formula (ttype)
CREATE OR REPLACE FUNCTION totreport2_sp(d3 timestamp, d4 timestamp, l5 integer DEFAULT 0, l6 integer DEFAULT 0,
  OUT r0 refcursor, OUT r1 refcursor, OUT r2 refcursor, OUT r3 refcursor, OUT r4 refcursor, OUT r5 refcursor,
  OUT r6 refcursor, OUT r7 refcursor, OUT r8 refcursor, OUT r9 refcursor, OUT r10 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN r0 FOR SELECT coalesce(sum(f.mab) FILTER (WHERE f.stut = 1 AND f.ag = 0), 0) AS "Expr1",
                     coalesce(sum(f.mab) FILTER (WHERE f.stut = 2 AND f.ag = 0), 0) AS "Expr2",
                     coalesce(sum(f.mab) FILTER (WHERE f.stut = 2 AND f.ag = 1), 0) AS "Expr3",
                     coalesce(sum(f.mab) FILTER (WHERE f.stut = 1 AND f.ag = 1), 0) AS "Expr4"
              FROM rpt_fprc(d3, d4) f WHERE f.anbarg = 0;
  OPEN r1 FOR SELECT coalesce(sum(f.takh) FILTER (WHERE f.stut = 1 AND f.ag = 0), 0) AS sf,
                     coalesce(sum(f.takh) FILTER (WHERE f.stut = 2 AND f.ag = 0), 0) AS sk
              FROM rpt_fprc(d3, d4) f WHERE f.anbarg = 0;
  OPEN r2 FOR SELECT t.bed - t.bas AS "Expr1" FROM rpt_group_turnover(d3, d4, 7) t;
  OPEN r3 FOR SELECT coalesce(sum(f.cost), 0) AS "Expr1" FROM rpt_fprc(d3, d4) f WHERE f.anbarg <> 0 AND f.stut = 1;
  OPEN r4 FOR SELECT coalesce(sum(CASE WHEN f.stut = 1 THEN f.mab - f.takh - f.cost ELSE -(f.mab - f.takh - f.cost) END), 0) AS "Expr1"
              FROM rpt_fprc(d3, d4) f WHERE f.anbarg = 0 AND ((f.stut = 1 AND f.ag = 0) OR (f.stut = 2 AND f.ag = 1));
  OPEN r5 FOR SELECT t.bas - t.bed AS "Expr1" FROM rpt_group_turnover(d3, d4, 10) t;
  OPEN r6 FOR SELECT t.bed - t.bas AS "Expr1" FROM rpt_group_turnover(d3, d4, 9) t;
  OPEN r7 FOR SELECT t.bas - t.bed AS sdar FROM rpt_group_turnover(d3, d4, 6) t;
  OPEN r8 FOR SELECT round(coalesce(sum(f.avma), 0))::bigint AS avma_sell FROM rpt_fprc(d3, d4) f WHERE f.stut = 1 AND f.ag = 0;
  OPEN r9 FOR SELECT round(coalesce(sum(f.avma), 0))::bigint AS avma_bay FROM rpt_fprc(d3, d4) f WHERE f.stut = 2 AND f.ag = 0;
  OPEN r10 FOR SELECT 1 AS ttype;
END $$;

-- totreport (sood): the sales profit of the range (Expr1)
CREATE OR REPLACE FUNCTION sood(d3 timestamp, d4 timestamp)
RETURNS TABLE("Expr1" numeric) LANGUAGE sql STABLE AS $$
  SELECT coalesce(sum(CASE WHEN f.stut = 1 THEN f.mab - f.takh - f.cost ELSE -(f.mab - f.takh - f.cost) END), 0)
  FROM rpt_fprc(d3, d4) f WHERE f.anbarg = 0 AND ((f.stut = 1 AND f.ag = 0) OR (f.stut = 2 AND f.ag = 1)) $$;

-- totreport: the sold goods of the range that have no cost yet, and how many (c)
CREATE OR REPLACE FUNCTION soodtasviye_nashode(d3 timestamp, d4 timestamp, OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN r1 FOR SELECT DISTINCT f.cod, f.nam FROM rpt_fprc(d3, d4) f WHERE f.stut = 1 AND f.ag = 0 AND f.cost = 0 AND f.numb <> 0;
  OPEN r2 FOR SELECT count(DISTINCT f.cod)::integer AS c FROM rpt_fprc(d3, d4) f WHERE f.stut = 1 AND f.ag = 0 AND f.cost = 0 AND f.numb <> 0;
END $$;

-- totreport's chart: sales by day of the range (amount, day)
CREATE OR REPLACE FUNCTION query2(d3 timestamp, d4 timestamp)
RETURNS TABLE(mab numeric, tarikh varchar) LANGUAGE sql STABLE AS $$
  SELECT sum(f.mab), pdate(f.dat::date) FROM rpt_fprc(d3, d4) f WHERE f.stut = 1 AND f.ag = 0 AND f.anbarg = 0
  GROUP BY f.dat::date ORDER BY f.dat::date $$;

-- totreport's lists: the voucher lines behind a figure: st 1 temporary credit, 2 temporary
-- debit, 3 income, 4 purchase cash discounts, 5 sale cash discounts, 6 expenses
CREATE OR REPLACE FUNCTION show_list_naghd(st integer, d3 timestamp, d4 timestamp)
RETURNS TABLE(idsanad bigint, tarikh varchar, kolsharh varchar, msharh varchar, nam varchar, sharh varchar, bed numeric, bas numeric)
LANGUAGE sql STABLE AS $$
  SELECT l.idsanad, pdate(l.dat), l.kolsharh, l.msharh, l.tnam, l.sharh, l.bed, l.bas
  FROM rpt_lines(d3, d4) l JOIN kol k ON k.id = l.idkol
  WHERE CASE st WHEN 1 THEN k.koltypeid = 10 AND l.bas <> 0
                WHEN 2 THEN k.koltypeid = 9 AND l.bed <> 0
                WHEN 3 THEN k.koltypeid = 6
                WHEN 4 THEN k.koltypeid = 2 AND l.bas <> 0
                WHEN 5 THEN k.koltypeid = 3 AND l.bed <> 0
                WHEN 6 THEN k.koltypeid = 7
                ELSE false END
  ORDER BY l.dat, l.idsanad $$;

-- totreport: clears the worked-out costs so calculation_sp can work them out again
CREATE OR REPLACE FUNCTION totreport_del_sood_sp(INOUT error integer DEFAULT 0)
LANGUAGE plpgsql AS $$
BEGIN
  UPDATE mainfprc SET avg_pric = NULL, sealt = NULL, bayt = NULL, sodt = NULL, cps = 0 WHERE coalesce(cps, 0) <> 0 OR avg_pric IS NOT NULL;
  error := 0;
END $$;

-- ---------------------------------------------------------------------------------------------
-- Rankings (frmRanking_prc, frmRanking_company, frmRanking_cast)
-- ---------------------------------------------------------------------------------------------

-- frmRanking_prc (st 1) and frmRanking_company (st 2): the orders a ranking can take (stutsp, nam)
CREATE OR REPLACE FUNCTION ranking_type_sp(st integer DEFAULT 1)
RETURNS TABLE(stutsp integer, nam varchar) LANGUAGE sql IMMUTABLE AS $$
  SELECT v.s, v.n::varchar FROM (VALUES
    (1, 1, 'بیشترین مبلغ فروش'), (1, 2, 'بیشترین تعداد فروش'), (1, 3, 'بیشترین سود'), (1, 4, 'بیشترین مبلغ خرید'),
    (2, 1, 'بیشترین مبلغ خرید'), (2, 2, 'بیشترین تعداد فاکتور خرید'), (2, 3, 'بیشترین تعداد کالای خریده شده')) v(t, s, n)
  WHERE v.t = st ORDER BY v.s $$;

-- frmRanking_cast: the orders a customer ranking can take (stutsp, nam)
CREATE OR REPLACE FUNCTION ranking_type_cast_sp(st integer DEFAULT 1)
RETURNS TABLE(stutsp integer, nam varchar) LANGUAGE sql IMMUTABLE AS $$
  SELECT v.s, v.n::varchar FROM (VALUES (1, 'بیشترین مبلغ خرید از ما'), (2, 'بیشترین تعداد فاکتور'), (3, 'بیشترین سود')) v(s, n)
  WHERE st = 1 ORDER BY v.s $$;

-- frmRanking_prc: the goods of the range ranked by sales amount (1), quantity sold (2),
-- profit (3) or purchase amount (4)
CREATE OR REPLACE FUNCTION ranking_prc_sp(st integer, date1 timestamp, date2 timestamp)
RETURNS TABLE(rank bigint, cod integer, nam varchar, sumnumb numeric, sumforosh numeric, sumkharid numeric, sumsood numeric)
LANGUAGE sql STABLE AS $$
  SELECT row_number() OVER (ORDER BY CASE st WHEN 2 THEN s.sumnumb WHEN 3 THEN s.sumsood WHEN 4 THEN s.sumkharid ELSE s.sumforosh END DESC, s.cod),
         s.cod, s.nam, s.sumnumb, s.sumforosh, s.sumkharid, s.sumsood
  FROM (SELECT f.cod, coalesce(min(p.nam), min(f.nam))::varchar AS nam,
               coalesce(sum(f.numb) FILTER (WHERE f.stut = 1 AND f.ag = 0), 0) AS sumnumb,
               coalesce(sum(f.mab - f.takh) FILTER (WHERE f.stut = 1 AND f.ag = 0), 0) AS sumforosh,
               coalesce(sum(f.mab - f.takh) FILTER (WHERE f.stut = 2 AND f.ag = 0), 0) AS sumkharid,
               coalesce(sum(f.mab - f.takh - f.cost) FILTER (WHERE f.stut = 1 AND f.ag = 0), 0) AS sumsood
        FROM rpt_fprc(date1, date2) f LEFT JOIN prc p ON p.id = f.cod
        WHERE f.anbarg = 0 AND f.cod IS NOT NULL GROUP BY f.cod) s
  ORDER BY 1 $$;

-- frmRanking_company: the suppliers of the range ranked by purchase amount (1), number of
-- purchase invoices (2) or quantity bought (3); avma_st 1 counts duty and tax in the amount
CREATE OR REPLACE FUNCTION ranking_company_sp(st integer, date1 timestamp, date2 timestamp, avma_st integer DEFAULT 0)
RETURNS TABLE(rank bigint, idcast integer, nam varchar, countfactor bigint, sumnumb numeric, sumkharid numeric)
LANGUAGE sql STABLE AS $$
  SELECT row_number() OVER (ORDER BY CASE st WHEN 2 THEN s.countfactor::numeric WHEN 3 THEN s.sumnumb ELSE s.sumkharid END DESC, s.idcast),
         s.idcast, s.nam, s.countfactor, s.sumnumb, s.sumkharid
  FROM (SELECT f.idcast, min(t.nam)::varchar AS nam, count(DISTINCT f.idtot) AS countfactor, sum(f.numb) AS sumnumb,
               sum(f.mab - f.takh + CASE WHEN avma_st = 1 THEN f.avma ELSE 0 END) AS sumkharid
        FROM rpt_fprc(date1, date2) f LEFT JOIN tafseal t ON t.id = f.idcast
        WHERE f.stut = 2 AND f.ag = 0 AND f.anbarg = 0 GROUP BY f.idcast) s
  ORDER BY 1 $$;

-- frmRanking_cast: the customers of the range ranked by sales amount (1), number of invoices (2) or profit (3)
CREATE OR REPLACE FUNCTION ranking_cast_sp(st integer, date1 timestamp, date2 timestamp)
RETURNS TABLE(rank bigint, idcast integer, nam varchar, countfactor bigint, sumforosh numeric, sumsood numeric)
LANGUAGE sql STABLE AS $$
  SELECT row_number() OVER (ORDER BY CASE st WHEN 2 THEN s.countfactor::numeric WHEN 3 THEN s.sumsood ELSE s.sumforosh END DESC, s.idcast),
         s.idcast, s.nam, s.countfactor, s.sumforosh, s.sumsood
  FROM (SELECT f.idcast, min(t.nam)::varchar AS nam, count(DISTINCT f.idtot) AS countfactor, sum(f.mab - f.takh) AS sumforosh,
               sum(f.mab - f.takh - f.cost) AS sumsood
        FROM rpt_fprc(date1, date2) f LEFT JOIN tafseal t ON t.id = f.idcast
        WHERE f.stut = 1 AND f.ag = 0 AND f.anbarg = 0 GROUP BY f.idcast) s
  ORDER BY 1 $$;

-- frmRanking_company (before ranking): brings the goods' purchase costs up to date
CREATE OR REPLACE FUNCTION reprice_buy() RETURNS void
LANGUAGE plpgsql AS $$ BEGIN PERFORM calculation_sp(0); END $$;

-- ---------------------------------------------------------------------------------------------
-- Visitors (marketers): a visitor is a tafseal row with isf = 1; an invoice line names its
-- visitor in mainfprc.tp and the visitor's share in per_visitor (percent of the line's amount);
-- a voucher line names it in naghd.idvisitor.
-- ---------------------------------------------------------------------------------------------
ALTER TABLE tafseal ADD COLUMN IF NOT EXISTS tel varchar(500), ADD COLUMN IF NOT EXISTS adr varchar(500),
                    ADD COLUMN IF NOT EXISTS fax varchar(500);

-- ReportTotVisitor ("... from visitor_sum_v where dat ... and idvisitor = ..."): the voucher
-- lines of each person under a visitor, with the person's address and phones
CREATE OR REPLACE VIEW visitor_sum_v AS
  SELECT t.id, t.nam, t.adr, t.tel, t.fax, n.idvisitor, n.dat, coalesce(n.bed, 0) AS bed, coalesce(n.bas, 0) AS bas,
         coalesce(n.bed, 0) - coalesce(n.bas, 0) AS mande
  FROM naghd n JOIN tafseal t ON t.id = n.idtafseal
  WHERE coalesce(n.idvisitor, 0) <> 0 AND (coalesce(n.bed, 0) <> 0 OR coalesce(n.bas, 0) <> 0);

-- the sale lines of a range with their visitor and the visitor's share
CREATE OR REPLACE FUNCTION rpt_visitor_lines(p_d1 timestamp, p_d2 timestamp)
RETURNS TABLE(idtot integer, dat timestamp, idvisitor integer, idcast integer, cod integer, mab numeric, pursant numeric)
LANGUAGE sql STABLE AS $$
  SELECT m.idtot, m.dat, m.tp, m.idcast, m.cod,
         (CASE WHEN m.ag = 1 THEN -1 ELSE 1 END * coalesce(m.numb, 0) * coalesce(m.price, 0) * (1 - coalesce(m.ptk, 0) / 100))::numeric(19,4),
         (CASE WHEN m.ag = 1 THEN -1 ELSE 1 END * coalesce(m.numb, 0) * coalesce(m.price, 0) * (1 - coalesce(m.ptk, 0) / 100)
            * coalesce(m.per_visitor, 0) / 100)::numeric(19,4)
  FROM mainfprc m
  WHERE coalesce(m.tp, 0) <> 0 AND ((m.stut = 1 AND coalesce(m.ag, 0) = 0) OR (m.stut = 2 AND m.ag = 1))
    AND coalesce(m.anbarg, 0) = 0
    AND (p_d1 IS NULL OR m.dat::date >= p_d1::date) AND (p_d2 IS NULL OR m.dat::date <= p_d2::date) $$;

-- frm_report_visitor_pay: the visitors' sales and shares of the range, st 1 by visitor,
-- st 2 one visitor's by customer (nam, adr, tel)
CREATE OR REPLACE FUNCTION pay_visitor_sp(st integer, d1 timestamp, d2 timestamp, p_idvisitor integer DEFAULT -1)
RETURNS TABLE(idvisitor integer, visitor varchar, idcast integer, nam varchar, adr varchar, tel varchar,
              countfactor bigint, mab numeric, pursant numeric)
LANGUAGE sql STABLE AS $$
  SELECT l.idvisitor, min(v.nam)::varchar, CASE WHEN st = 2 THEN l.idcast END, CASE WHEN st = 2 THEN min(c.nam) END::varchar,
         CASE WHEN st = 2 THEN min(c.adr) END::varchar, CASE WHEN st = 2 THEN min(c.tel) END::varchar,
         count(DISTINCT l.idtot), sum(l.mab), sum(l.pursant)
  FROM rpt_visitor_lines(d1, d2) l LEFT JOIN tafseal v ON v.id = l.idvisitor LEFT JOIN tafseal c ON c.id = l.idcast
  WHERE st = 1 OR l.idvisitor = p_idvisitor
  GROUP BY l.idvisitor, CASE WHEN st = 2 THEN l.idcast END
  ORDER BY min(v.nam), min(c.nam) $$;

-- reportvisitor: st 1 the Shamsi months (m_number, m_name) and the visitors; st 2 one visitor's
-- sales in a Shamsi year (one month of it when month is not 0), by month and, as ticked, by
-- customer (cast), price type (pricetype) and goods group (kalag); st 3 the same for every visitor
CREATE OR REPLACE FUNCTION report_visitor_activity(st integer, year integer DEFAULT 0, month integer DEFAULT 0,
  idvisitor integer DEFAULT 0, p_cast integer DEFAULT 0, p_pricetype integer DEFAULT 0, p_kalag integer DEFAULT 0,
  OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN r1 FOR SELECT v.n AS m_number, v.m::varchar AS m_name FROM (VALUES (1, 'فروردین'), (2, 'اردیبهشت'), (3, 'خرداد'),
      (4, 'تیر'), (5, 'مرداد'), (6, 'شهریور'), (7, 'مهر'), (8, 'آبان'), (9, 'آذر'), (10, 'دی'), (11, 'بهمن'), (12, 'اسفند')) v(n, m) ORDER BY v.n;
    OPEN r2 FOR SELECT t.id, t.nam FROM tafseal t WHERE t.isf = 1 AND coalesce(t.stut, 0) <> 1 ORDER BY t.nam;
    RETURN;
  END IF;
  OPEN r1 FOR
    SELECT min(v.nam)::varchar AS visitor, substr(pdate(l.dat), 1, 4)::integer AS sal, substr(pdate(l.dat), 6, 2)::integer AS mah,
           CASE WHEN p_cast = 1 THEN min(c.nam) END::varchar AS nam,
           CASE WHEN p_pricetype = 1 THEN c.pricetype END AS pricetype,
           CASE WHEN p_kalag = 1 THEN min(g.nam) END::varchar AS kalagroup,
           count(DISTINCT l.idtot) AS countfactor, sum(l.mab) AS mab, sum(l.pursant) AS pursant
    FROM rpt_visitor_lines(NULL, NULL) l
    LEFT JOIN tafseal v ON v.id = l.idvisitor LEFT JOIN tafseal c ON c.id = l.idcast
    LEFT JOIN prc p ON p.id = l.cod LEFT JOIN kalagroup g ON g.id = p.groupid
    WHERE substr(pdate(l.dat), 1, 4)::integer = year
      AND (month = 0 OR substr(pdate(l.dat), 6, 2)::integer = month)
      AND (st = 3 OR l.idvisitor = report_visitor_activity.idvisitor)
    GROUP BY l.idvisitor, 2, 3, CASE WHEN p_cast = 1 THEN l.idcast END, CASE WHEN p_pricetype = 1 THEN c.pricetype END,
             CASE WHEN p_kalag = 1 THEN p.groupid END
    ORDER BY 1, 2, 3, 4;
END $$;

-- ---------------------------------------------------------------------------------------------
-- Text search and the summary of sales
-- ---------------------------------------------------------------------------------------------

-- MainFprc_sharh_search: the invoice lines whose note (yad) holds userstr (a LIKE pattern)
CREATE OR REPLACE FUNCTION main_sharh_search_sp(userstr varchar)
RETURNS TABLE(id integer, idtot integer, tarikh varchar, noe varchar, idcast integer, nam varchar, kala varchar,
              numb numeric, price numeric, mab numeric, yad text)
LANGUAGE sql STABLE AS $$
  SELECT m.id, m.idtot, pdate(m.dat), noe_m(m.stut, m.ag, 0, m.idcast, 0), m.idcast, t.nam, m.nam, m.numb, m.price,
         (coalesce(m.numb, 0) * coalesce(m.price, 0))::numeric(19,4), m.yad
  FROM mainfprc m LEFT JOIN tafseal t ON t.id = m.idcast
  WHERE m.yad LIKE userstr ORDER BY m.dat, m.idtot, m.id $$;

-- report (summary of sales, kholase_forosh.mrt): each good's sales, returns and net of the range
CREATE OR REPLACE FUNCTION kholaseh_forush_sp(d1 timestamp, d2 timestamp)
RETURNS TABLE(cod integer, nam varchar, numb_forosh numeric, mab_forosh numeric, numb_bargasht numeric,
              mab_bargasht numeric, takh numeric, khales numeric)
LANGUAGE sql STABLE AS $$
  SELECT f.cod, coalesce(min(p.nam), min(f.nam))::varchar,
         coalesce(sum(f.numb) FILTER (WHERE f.stut = 1 AND f.ag = 0), 0),
         coalesce(sum(f.mab) FILTER (WHERE f.stut = 1 AND f.ag = 0), 0),
         coalesce(sum(f.numb) FILTER (WHERE f.stut = 2 AND f.ag = 1), 0),
         coalesce(sum(f.mab) FILTER (WHERE f.stut = 2 AND f.ag = 1), 0),
         coalesce(sum(f.takh) FILTER (WHERE f.stut = 1 AND f.ag = 0), 0),
         coalesce(sum(f.mab - f.takh) FILTER (WHERE f.stut = 1 AND f.ag = 0), 0)
           - coalesce(sum(f.mab - f.takh) FILTER (WHERE f.stut = 2 AND f.ag = 1), 0)
  FROM rpt_fprc(d1, d2) f LEFT JOIN prc p ON p.id = f.cod
  WHERE f.anbarg = 0 AND ((f.stut = 1 AND f.ag = 0) OR (f.stut = 2 AND f.ag = 1))
  GROUP BY f.cod ORDER BY 2 $$;

-- ---------------------------------------------------------------------------------------------
-- The legal books (daftar_kol -> show_daftar_kol, daftar_roznama -> show_daftar_roznama)
-- ---------------------------------------------------------------------------------------------

-- daftar_kol (type 1, the general ledger): for each kol account (or idkol_report alone) its
-- balance brought forward, then one row a voucher with the voucher's debit and credit on that
-- account and the running balance; radif numbers the rows of each account
CREATE OR REPLACE FUNCTION show_daftar_kol_sp(st integer DEFAULT 2, d1 timestamp DEFAULT NULL, d2 timestamp DEFAULT NULL,
  typ integer DEFAULT 1, radif integer DEFAULT 24, idkol_report integer DEFAULT 0)
RETURNS TABLE(radif_no bigint, idkol integer, kolcode integer, kolsharh varchar, idsanad bigint, tarikh varchar,
              sharh varchar, bed numeric, bas numeric, mande numeric, tsh varchar)
LANGUAGE sql STABLE AS $$
  WITH l AS (SELECT * FROM rpt_lines(NULL, d2) x WHERE coalesce(idkol_report, 0) = 0 OR x.idkol = idkol_report),
  r AS (SELECT l.idkol, min(l.kolcode) AS kolcode, min(l.kolsharh) AS kolsharh, NULL::bigint AS idsanad, NULL::timestamp AS dat,
               'نقل از قبل'::varchar AS sharh, greatest(sum(l.bed - l.bas), 0) AS bed, greatest(sum(l.bas - l.bed), 0) AS bas
        FROM l WHERE l.dat::date < d1::date GROUP BY l.idkol HAVING sum(l.bed - l.bas) <> 0
        UNION ALL
        SELECT l.idkol, min(l.kolcode), min(l.kolsharh), l.idsanad, min(l.dat), ('طبق سند شماره ' || l.idsanad)::varchar,
               sum(l.bed), sum(l.bas)
        FROM l WHERE l.dat::date >= d1::date GROUP BY l.idkol, l.idsanad)
  SELECT row_number() OVER (PARTITION BY r.idkol ORDER BY r.dat NULLS FIRST, r.idsanad), r.idkol, r.kolcode, r.kolsharh::varchar,
         r.idsanad, pdate(r.dat), r.sharh, r.bed, r.bas,
         abs(sum(r.bed - r.bas) OVER w),
         (CASE WHEN sum(r.bed - r.bas) OVER w > 0 THEN 'بد' WHEN sum(r.bed - r.bas) OVER w < 0 THEN 'بس' ELSE '-' END)::varchar
  FROM r WINDOW w AS (PARTITION BY r.idkol ORDER BY r.dat NULLS FIRST, r.idsanad)
  ORDER BY r.kolcode, r.dat NULLS FIRST, r.idsanad $$;

-- daftar_roznama (rb 1 by day, 2 line by line, 3 by voucher): the journal of the range, each
-- row a kol account's debit and credit in that day / line / voucher
CREATE OR REPLACE FUNCTION show_daftar_roznama_sp(st integer DEFAULT 1, d1 timestamp DEFAULT NULL, d2 timestamp DEFAULT NULL,
  rb integer DEFAULT 1, radif integer DEFAULT 25)
RETURNS TABLE(radif_no bigint, tarikh varchar, idsanad bigint, kolcode integer, kolsharh varchar, msharh varchar,
              sharh varchar, bed numeric, bas numeric)
LANGUAGE sql STABLE AS $$
  SELECT row_number() OVER (ORDER BY x.dat, x.idsanad, x.bas, x.kolcode), pdate(x.dat), x.idsanad, x.kolcode, x.kolsharh,
         x.msharh, x.sharh, x.bed, x.bas
  FROM (SELECT l.dat::date::timestamp AS dat, CASE WHEN rb = 1 THEN NULL ELSE l.idsanad END AS idsanad, l.kolcode,
               min(l.kolsharh)::varchar AS kolsharh, CASE WHEN rb = 2 THEN min(l.msharh) END::varchar AS msharh,
               CASE WHEN rb = 2 THEN min(l.sharh) END::varchar AS sharh, sum(l.bed) AS bed, sum(l.bas) AS bas
        FROM rpt_lines(d1, d2) l
        GROUP BY l.dat::date, CASE WHEN rb = 1 THEN NULL ELSE l.idsanad END, l.kolcode, CASE WHEN rb = 2 THEN l.lid END) x
  ORDER BY 1 $$;

-- daftar_roznama (rb 4) and daftar_kol (type 2): the journal of the range by Shamsi month, each
-- row a kol account's debit and credit in that month (idkol_report 0 every account)
CREATE OR REPLACE FUNCTION daftar_roz_month_sp(st integer DEFAULT 1, d1 timestamp DEFAULT NULL, d2 timestamp DEFAULT NULL,
  rb integer DEFAULT 4, radif integer DEFAULT 25, typ integer DEFAULT 2, idkol_report integer DEFAULT 0)
RETURNS TABLE(radif_no bigint, mah varchar, kolcode integer, kolsharh varchar, bed numeric, bas numeric)
LANGUAGE sql STABLE AS $$
  SELECT row_number() OVER (ORDER BY substr(pdate(l.dat), 1, 7), l.kolcode), substr(pdate(l.dat), 1, 7)::varchar, l.kolcode,
         min(l.kolsharh)::varchar, sum(l.bed), sum(l.bas)
  FROM rpt_lines(d1, d2) l WHERE coalesce(idkol_report, 0) = 0 OR l.idkol = idkol_report
  GROUP BY substr(pdate(l.dat), 1, 7), l.kolcode ORDER BY 1 $$;

-- ---------------------------------------------------------------------------------------------
-- Account summaries (summery_kol, summery_moein, summery_Tafseal, summery_type): each account's
-- debit, credit and balance (mande, debit less credit) in a range, read as table functions
-- ("select ... from dbo.fn_summery_kol('d1','d2') where ...")
-- ---------------------------------------------------------------------------------------------
ALTER TABLE obdato ADD COLUMN IF NOT EXISTS idmoin integer;
ALTER TABLE tafseal ADD COLUMN IF NOT EXISTS tafseal integer;

-- summery_kol: by kol account (id, its code cod, its group koltypeid)
CREATE OR REPLACE FUNCTION fn_summery_kol(d1 timestamp, d2 timestamp)
RETURNS TABLE(id integer, cod integer, sharh varchar, koltypeid integer, bed numeric, bas numeric, mande numeric)
LANGUAGE sql STABLE AS $$
  SELECT k.id, k.idkol, k.sharh::varchar, k.koltypeid, sum(l.bed), sum(l.bas), sum(l.bed) - sum(l.bas)
  FROM rpt_lines(d1, d2) l JOIN kol k ON k.id = l.idkol
  GROUP BY k.id, k.idkol, k.sharh, k.koltypeid ORDER BY k.idkol $$;

-- summery_moein: by moein account (id, its code idmoin, its kol idkol and the kol's code cod)
CREATE OR REPLACE FUNCTION fn_summery_obdato(d1 timestamp, d2 timestamp)
RETURNS TABLE(id integer, idmoin integer, idkol integer, cod integer, msharh varchar, bed numeric, bas numeric, mande numeric)
LANGUAGE sql STABLE AS $$
  SELECT o.id, o.idmoin, o.idkol, k.idkol, o.msharh::varchar, sum(l.bed), sum(l.bas), sum(l.bed) - sum(l.bas)
  FROM rpt_lines(d1, d2) l JOIN obdato o ON o.id = l.idmoin LEFT JOIN kol k ON k.id = o.idkol
  GROUP BY o.id, o.idmoin, o.idkol, k.idkol, o.msharh ORDER BY k.idkol, o.idmoin $$;

-- summery_Tafseal: by detail account (id, its code cod, its kol idkol and moein idmoin)
CREATE OR REPLACE FUNCTION fn_summery_tafseal(d1 timestamp, d2 timestamp)
RETURNS TABLE(id integer, cod integer, nam varchar, idkol integer, idmoin integer, msharh varchar, bed numeric, bas numeric, mande numeric)
LANGUAGE sql STABLE AS $$
  SELECT t.id, coalesce(t.tafseal, t.id), t.nam::varchar, l.idkol, l.idmoin, min(l.msharh)::varchar, sum(l.bed), sum(l.bas),
         sum(l.bed) - sum(l.bas)
  FROM rpt_lines(d1, d2) l JOIN tafseal t ON t.id = l.idtafseal
  GROUP BY t.id, t.tafseal, t.nam, l.idkol, l.idmoin ORDER BY l.idkol, l.idmoin, t.nam $$;

-- summery_type: by account group (tblkoltype: id, firstkol)
CREATE OR REPLACE FUNCTION fn_summery_type(d1 timestamp, d2 timestamp)
RETURNS TABLE(id integer, firstkol integer, sharh varchar, bed numeric, bas numeric, mande numeric)
LANGUAGE sql STABLE AS $$
  SELECT g.koltypeid, g.firstkol, g.sharh::varchar, sum(l.bed), sum(l.bas), sum(l.bed) - sum(l.bas)
  FROM rpt_lines(d1, d2) l JOIN kol k ON k.id = l.idkol JOIN tblkoltype g ON g.koltypeid = k.koltypeid
  GROUP BY g.koltypeid, g.firstkol, g.sharh ORDER BY g.koltypeid $$;

-- ---------------------------------------------------------------------------------------------
-- Totals by party, date, good, goods group or visitor (ReportTotSud, ReportTotSales): the
-- forms group these views; their kinds and orders are rows of ReportTotSudtype / ...Sort and
-- ReportTotSalestype / ...Sort (a sort row's sorttext is the ORDER BY the form appends, a
-- kind's id is the grouping the form's code picks: 1 all, 2 party, 3 date, 4 goods group,
-- 5 good, 6 visitor).
-- ---------------------------------------------------------------------------------------------

-- ReportTotSud ("... FROM SudeKala WHERE (CPS = 1) AND (ag = 0) AND (stut = 1) ..."): the
-- worked-out sale lines (calculation_sp) with their sale (sealt) and cost (bayt)
CREATE OR REPLACE VIEW sudekala AS
  SELECT m.id, m.idtot, m.dat, m.stut, coalesce(m.ag, 0) AS ag, coalesce(m.cps, 0) AS cps,
         t.nam AS tarafhesab, coalesce(p.nam, m.nam) AS kala, g.nam AS kalagroup, v.nam AS visitor,
         coalesce(m.sealt, 0) AS sealt, coalesce(m.bayt, 0) AS bayt, coalesce(m.sodt, 0) AS sodt
  FROM mainfprc m LEFT JOIN tafseal t ON t.id = m.idcast LEFT JOIN prc p ON p.id = m.cod
  LEFT JOIN kalagroup g ON g.id = p.groupid LEFT JOIN tafseal v ON v.id = m.tp
  WHERE m.idtot IS NOT NULL;

-- ReportTotSales, ReportTotPursant ("... FROM report_sum_kh_fr_v2 WHERE ..."): the invoice
-- lines with their purchase (fkh), sale (ffr), sale return (fmfr), purchase return (fmkh)
-- amounts and the visitor's share of sales (vsfr) and of sale returns (vsfmfr), before
-- discounts; report_sum_kh_fr_v2_takh the same after the lines' discounts
CREATE OR REPLACE FUNCTION rpt_sum_kh_fr(p_after_takh boolean)
RETURNS TABLE(id integer, idtot integer, dat timestamp, tarafhesab varchar, kala varchar, kalagroup varchar, visitor varchar,
              producer varchar, fkh numeric, ffr numeric, fmfr numeric, fmkh numeric, vsfr numeric, vsfmfr numeric)
LANGUAGE sql STABLE AS $$
  SELECT m.id, m.idtot, m.dat, t.nam::varchar, coalesce(p.nam, m.nam)::varchar, g.nam::varchar, v.nam::varchar, NULL::varchar,
         CASE WHEN m.stut = 2 AND coalesce(m.ag, 0) = 0 THEN x.net ELSE 0 END,
         CASE WHEN m.stut = 1 AND coalesce(m.ag, 0) = 0 THEN x.net ELSE 0 END,
         CASE WHEN m.stut = 2 AND m.ag = 1 THEN x.net ELSE 0 END,
         CASE WHEN m.stut = 1 AND m.ag = 1 THEN x.net ELSE 0 END,
         (CASE WHEN m.stut = 1 AND coalesce(m.ag, 0) = 0 THEN x.net * coalesce(m.per_visitor, 0) / 100 ELSE 0 END)::numeric(19,4),
         (CASE WHEN m.stut = 2 AND m.ag = 1 THEN x.net * coalesce(m.per_visitor, 0) / 100 ELSE 0 END)::numeric(19,4)
  FROM mainfprc m
  CROSS JOIN LATERAL (SELECT (coalesce(m.numb, 0) * coalesce(m.price, 0)
                              * CASE WHEN p_after_takh THEN 1 - coalesce(m.ptk, 0) / 100 ELSE 1 END
                              - CASE WHEN p_after_takh THEN coalesce(m.takh2, 0) ELSE 0 END)::numeric(19,4) AS net) x
  LEFT JOIN tafseal t ON t.id = m.idcast LEFT JOIN prc p ON p.id = m.cod
  LEFT JOIN kalagroup g ON g.id = p.groupid LEFT JOIN tafseal v ON v.id = m.tp
  WHERE m.idtot IS NOT NULL AND coalesce(m.anbarg, 0) = 0 $$;
CREATE OR REPLACE VIEW report_sum_kh_fr_v2 AS SELECT * FROM rpt_sum_kh_fr(false);
CREATE OR REPLACE VIEW report_sum_kh_fr_v2_takh AS SELECT * FROM rpt_sum_kh_fr(true);

-- the kinds and orders the forms list (names and ORDER BY texts, so text columns)
DO $$
DECLARE t text;
BEGIN
  FOREACH t IN ARRAY ARRAY['reporttotsudsort','reporttotsalessort','reporttotvisitorsort','reporttotlevelsort',
                           'reporttotpursantsort'] LOOP
    IF EXISTS (SELECT 1 FROM information_schema.columns WHERE table_name = t AND column_name = 'sortnam' AND data_type = 'integer') THEN
      EXECUTE format('ALTER TABLE %I ALTER COLUMN sortnam TYPE varchar(500), ALTER COLUMN sorttext TYPE varchar(500)', t);
    END IF;
  END LOOP;
END $$;

INSERT INTO reporttotsudtype (id, reportnam, filtertext)
  SELECT v.id, v.n, '' FROM (VALUES (1, 'کلی'), (2, 'سود به تفکیک طرف حساب'), (3, 'سود به تفکیک تاریخ'),
                                    (4, 'سود به تفکیک گروه کالا'), (5, 'سود به تفکیک کالا')) v(id, n)
  WHERE NOT EXISTS (SELECT 1 FROM reporttotsudtype r WHERE r.id = v.id);
INSERT INTO reporttotsudsort (id, sortnam, sorttext)
  SELECT v.id, v.n, v.t FROM (VALUES (1, 'نام', 'nam'), (2, 'بیشترین سود', 'pricsud desc'), (7, 'نام طرف حساب', 'nam'),
                                     (8, 'نام کالا', 'nam'), (9, 'نام گروه کالا', 'nam'), (10, 'تاریخ', 'nam'),
                                     (11, 'بیشترین درصد سود', 'sud desc')) v(id, n, t)
  WHERE NOT EXISTS (SELECT 1 FROM reporttotsudsort r WHERE r.id = v.id);
INSERT INTO reporttotsalestype (id, reportnam, filtertext)
  SELECT v.id, v.n, '' FROM (VALUES (1, 'کلی'), (2, 'به تفکیک طرف حساب'), (3, 'به تفکیک تاریخ'), (4, 'به تفکیک گروه کالا'),
                                    (5, 'به تفکیک کالا'), (6, 'به تفکیک ویزیتور')) v(id, n)
  WHERE NOT EXISTS (SELECT 1 FROM reporttotsalestype r WHERE r.id = v.id);
INSERT INTO reporttotpursanttype (id, reportnam, filtertext)
  SELECT v.id, v.n, '' FROM (VALUES (1, 'کلی'), (2, 'پورسانت به تفکیک طرف حساب'), (3, 'پورسانت به تفکیک تاریخ'),
                                    (4, 'پورسانت به تفکیک گروه کالا'), (5, 'پورسانت به تفکیک کالا'), (6, 'پورسانت به تفکیک ویزیتور'),
                                    (36, 'پورسانت به تفکیک تاریخ و ویزیتور'), (26, 'پورسانت به تفکیک طرف حساب و ویزیتور')) v(id, n)
  WHERE NOT EXISTS (SELECT 1 FROM reporttotpursanttype r WHERE r.id = v.id);
INSERT INTO reporttotpursantsort (id, sortnam, sorttext)
  SELECT v.id, v.n, v.t FROM (VALUES (1, 'نام', 'nam'), (2, 'بیشترین پورسانت', 'sumkhales desc')) v(id, n, t)
  WHERE NOT EXISTS (SELECT 1 FROM reporttotpursantsort r WHERE r.id = v.id);
INSERT INTO reporttotsalessort (id, sortnam, sorttext)
  SELECT v.id, v.n, v.t FROM (VALUES (1, 'نام', 'nam'), (2, 'بیشترین فروش', 'SumSales desc'), (3, 'بیشترین خرید', 'SumKharid desc')) v(id, n, t)
  WHERE NOT EXISTS (SELECT 1 FROM reporttotsalessort r WHERE r.id = v.id);

-- ---------------------------------------------------------------------------------------------
-- Profit and loss statement (sooratsoodziyan_dat), sales and purchase charts (GraphForoosh,
-- ChartKharid, Chart_fr_kh, Chart_ch_price_kala), invoices falling due (frmpardakht)
-- ---------------------------------------------------------------------------------------------

-- the lines of the profit and loss statement of a range: sales and their returns and
-- discounts, the cost of what was sold, then the income and expense account groups
CREATE OR REPLACE FUNCTION rpt_soodziyan(p_d1 timestamp, p_d2 timestamp)
RETURNS TABLE(radif integer, sharh varchar, mab numeric, jam numeric)
LANGUAGE sql STABLE AS $$
  WITH f AS (SELECT
       coalesce(sum(x.mab) FILTER (WHERE x.stut = 1 AND x.ag = 0), 0) AS forosh,
       coalesce(sum(x.mab) FILTER (WHERE x.stut = 2 AND x.ag = 1), 0) AS bargasht,
       coalesce(sum(x.takh) FILTER (WHERE x.stut = 1 AND x.ag = 0), 0) AS takh,
       coalesce(sum(x.cost) FILTER (WHERE x.stut = 1 AND x.ag = 0), 0) - coalesce(sum(x.cost) FILTER (WHERE x.stut = 2 AND x.ag = 1), 0) AS cost
     FROM rpt_fprc(p_d1, p_d2) x WHERE x.anbarg = 0),
  g AS (SELECT (SELECT t.bas - t.bed FROM rpt_group_turnover(p_d1, p_d2, 6) t) AS daramad,
               (SELECT t.bed - t.bas FROM rpt_group_turnover(p_d1, p_d2, 7) t) AS hazine,
               (SELECT t.bas - t.bed FROM rpt_group_turnover(p_d1, p_d2, 9) t) AS sayer)
  SELECT v.r, v.s::varchar, v.m::numeric(19,4), v.j::numeric(19,4) FROM f, g, LATERAL (VALUES
    (1, 'فروش', f.forosh, NULL::numeric),
    (2, 'برگشت از فروش', f.bargasht, NULL),
    (3, 'تخفیفات فروش', f.takh, NULL),
    (4, 'فروش خالص', NULL, f.forosh - f.bargasht - f.takh),
    (5, 'بهای تمام شده کالای فروش رفته', f.cost, NULL),
    (6, 'سود ناخالص', NULL, f.forosh - f.bargasht - f.takh - f.cost),
    (7, 'درآمدها', g.daramad, NULL),
    (8, 'هزینه ها', g.hazine, NULL),
    (9, 'سایر درآمدها و هزینه ها', g.sayer, NULL),
    (10, 'سود (زیان) خالص', NULL, f.forosh - f.bargasht - f.takh - f.cost + g.daramad - g.hazine + g.sayer)) v(r, s, m, j)
  ORDER BY v.r $$;

-- sooratsoodziyan_dat: st 3 the first voucher or invoice date (mindat, Shamsi); st 2 the
-- profit and loss statement of fd..ed
CREATE OR REPLACE FUNCTION soorat_soodziyan_sp(st integer DEFAULT 2, fd timestamp DEFAULT NULL, ed timestamp DEFAULT NULL,
  OUT r1 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 3 THEN
    OPEN r1 FOR SELECT pdate(least((SELECT min(n.dat) FROM naghd n), (SELECT min(m.dat) FROM mainfprc m))) AS mindat;
  ELSE
    OPEN r1 FOR SELECT s.radif, s.sharh, s.mab, s.jam, pdate(fd) AS azdat, pdate(ed) AS tadat FROM rpt_soodziyan(fd, ed) s;
  END IF;
END $$;

-- sooratsoodziyan_dat (the other layout): the statement of dat1..dat2 with each expense and
-- income kol account listed under its group
CREATE OR REPLACE FUNCTION soorat_sood2(dat1 timestamp, dat2 timestamp)
RETURNS TABLE(radif integer, grp varchar, sharh varchar, mab numeric, jam numeric)
LANGUAGE sql STABLE AS $$
  SELECT s.radif * 1000, 'صورت سود و زیان'::varchar, s.sharh, s.mab, s.jam FROM rpt_soodziyan(dat1, dat2) s WHERE s.radif <= 6
  UNION ALL
  SELECT 7000 + row_number() OVER (ORDER BY k.koltypeid, min(l.kolcode))::integer, min(g.sharh)::varchar, min(l.kolsharh)::varchar,
         CASE WHEN k.koltypeid = 7 THEN sum(l.bed - l.bas) ELSE sum(l.bas - l.bed) END, NULL::numeric
  FROM rpt_lines(dat1, dat2) l JOIN kol k ON k.id = l.idkol JOIN tblkoltype g ON g.koltypeid = k.koltypeid
  WHERE k.koltypeid IN (6, 7, 9) GROUP BY k.koltypeid, l.idkol
  UNION ALL
  SELECT 99000, 'صورت سود و زیان'::varchar, s.sharh, s.mab, s.jam FROM rpt_soodziyan(dat1, dat2) s WHERE s.radif = 10
  ORDER BY 1 $$;

-- GraphForoosh: st 3 the charts it offers (QueryNumber, nam, KalaListType: 0 one curve,
-- 1 a curve a good, 2 a curve a goods group, 3 a curve a person; YAxisUnit); st 1 / 4 / 5
-- the goods / goods groups / persons whose name holds searchtxt; st 2 one curve of chart
-- QueryNumber over fromDate..toDate by day (reportType 1), week (2), month (3) or season (4),
-- for the good, group or person prcId (0 all): one row a period (dat, price)
CREATE OR REPLACE FUNCTION sp_graph_reports(st integer, searchtxt varchar DEFAULT '', querynumber integer DEFAULT 0,
  reporttype integer DEFAULT 1, fromdate timestamp DEFAULT NULL, todate timestamp DEFAULT NULL, prcid integer DEFAULT 0,
  OUT r1 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 3 THEN
    OPEN r1 FOR SELECT v.q AS "QueryNumber", v.n::varchar AS nam, v.k AS "KalaListType", 'ریال'::varchar AS "YAxisUnit"
      FROM (VALUES (1, 'مبلغ فروش', 0), (2, 'مبلغ خرید', 0), (3, 'سود فروش', 0), (4, 'فروش کالا', 1),
                   (5, 'فروش گروه کالا', 2), (6, 'فروش به اشخاص', 3), (7, 'قیمت خرید کالا', 1)) v(q, n, k) ORDER BY v.q;
  ELSIF st = 1 THEN
    OPEN r1 FOR SELECT p.id, p.nam FROM prc p
      WHERE coalesce(p.stut, 0) <> 1 AND (coalesce(searchtxt, '') = '' OR p.nam LIKE '%' || searchtxt || '%') ORDER BY p.nam;
  ELSIF st = 4 THEN
    OPEN r1 FOR SELECT g.id, g.nam FROM kalagroup g
      WHERE coalesce(g.stut, 0) = 0 AND (coalesce(searchtxt, '') = '' OR g.nam LIKE '%' || searchtxt || '%') ORDER BY g.nam;
  ELSIF st = 5 THEN
    OPEN r1 FOR SELECT t.id, t.nam FROM tafseal t
      WHERE t.is_cast = 1 AND coalesce(t.stut, 0) <> 1 AND (coalesce(searchtxt, '') = '' OR t.nam LIKE '%' || searchtxt || '%')
      ORDER BY t.nam;
  ELSE
    OPEN r1 FOR
      SELECT CASE reporttype WHEN 2 THEN min(pdate(x.dat)) WHEN 3 THEN substr(min(pdate(x.dat)), 1, 7)
                             WHEN 4 THEN substr(min(pdate(x.dat)), 1, 4) || ' - ' || ((substr(min(pdate(x.dat)), 6, 2)::integer + 2) / 3)
                             ELSE min(pdate(x.dat)) END::varchar AS dat,
             (sum(CASE querynumber WHEN 2 THEN x.mab - x.takh WHEN 3 THEN x.mab - x.takh - x.cost ELSE x.mab - x.takh END)
               / CASE WHEN querynumber = 7 THEN nullif(sum(x.numb), 0) ELSE 1 END)::numeric(19,4) AS price
      FROM rpt_fprc(fromdate, todate) x LEFT JOIN prc p ON p.id = x.cod
      WHERE x.anbarg = 0 AND x.ag = 0
        AND x.stut = CASE WHEN querynumber IN (2, 7) THEN 2 ELSE 1 END
        AND (coalesce(prcid, 0) = 0
             OR (querynumber IN (4, 7) AND x.cod = prcid) OR (querynumber = 5 AND p.groupid = prcid)
             OR (querynumber = 6 AND x.idcast = prcid) OR querynumber IN (1, 2, 3))
      GROUP BY CASE reporttype WHEN 2 THEN (x.dat::date - date '2000-01-01') / 7
                               WHEN 3 THEN substr(pdate(x.dat), 1, 4)::integer * 100 + substr(pdate(x.dat), 6, 2)::integer
                               WHEN 4 THEN substr(pdate(x.dat), 1, 4)::integer * 10 + (substr(pdate(x.dat), 6, 2)::integer + 2) / 3
                               ELSE x.dat::date - date '2000-01-01' END
      ORDER BY min(x.dat);
  END IF;
END $$;

-- ChartKharid (st 2): one good's unit purchase price at each purchase of dat1..dat2 (dat, price);
-- Chart_ch_price_kala (st 3): its average unit purchase (bay) and sale (seal) price a day, a day
-- without one repeating the last; Chart_fr_kh (st 4): each good's sales (seal) beside the cost of
-- what was sold (bay), largest sales first; st 1 the goods (id, nam)
CREATE OR REPLACE FUNCTION chart_prc_sp(st integer, idprc integer DEFAULT 0, dat1 timestamp DEFAULT NULL,
  dat2 timestamp DEFAULT NULL, OUT r1 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN r1 FOR SELECT p.id, p.nam FROM prc p WHERE coalesce(p.stut, 0) <> 1 ORDER BY p.nam;
  ELSIF st = 2 THEN
    OPEN r1 FOR SELECT pdate(m.dat) AS dat, coalesce(m.pric, m.price) AS price FROM mainfprc m
      WHERE m.cod = idprc AND m.stut = 2 AND coalesce(m.ag, 0) = 0
        AND (dat1 IS NULL OR m.dat::date >= dat1::date) AND (dat2 IS NULL OR m.dat::date <= dat2::date)
      ORDER BY m.dat, m.id;
  ELSIF st = 3 THEN
    OPEN r1 FOR
      WITH d AS (SELECT m.dat::date AS d,
                        sum(m.numb * coalesce(m.pric, m.price)) FILTER (WHERE m.stut = 2) / nullif(sum(m.numb) FILTER (WHERE m.stut = 2), 0) AS bay,
                        sum(m.numb * m.price) FILTER (WHERE m.stut = 1) / nullif(sum(m.numb) FILTER (WHERE m.stut = 1), 0) AS seal
                 FROM mainfprc m
                 WHERE m.cod = idprc AND coalesce(m.ag, 0) = 0 AND coalesce(m.anbarg, 0) = 0
                   AND (dat1 IS NULL OR m.dat::date >= dat1::date) AND (dat2 IS NULL OR m.dat::date <= dat2::date)
                 GROUP BY m.dat::date),
      g AS (SELECT d.*, count(d.bay) OVER (ORDER BY d.d) AS gb, count(d.seal) OVER (ORDER BY d.d) AS gs FROM d)
      SELECT pdate(g.d::timestamp) AS dat, coalesce(max(g.bay) OVER (PARTITION BY g.gb), 0)::numeric(19,4) AS bay,
             coalesce(max(g.seal) OVER (PARTITION BY g.gs), 0)::numeric(19,4) AS seal
      FROM g ORDER BY g.d;
  ELSE
    OPEN r1 FOR SELECT coalesce(min(p.nam), min(x.nam))::varchar AS nam, sum(x.mab - x.takh) AS seal, sum(x.cost) AS bay
      FROM rpt_fprc(dat1, dat2) x LEFT JOIN prc p ON p.id = x.cod
      WHERE x.stut = 1 AND x.ag = 0 AND x.anbarg = 0 GROUP BY x.cod ORDER BY 2 DESC;
  END IF;
END $$;

-- frmpardakht: the sales invoices whose due date (naghd.fdate) is on or before fdate and that
-- still have an unsettled amount (mand_tasvie), then their total (s)
CREATE OR REPLACE FUNCTION frmpardakht_sp(st integer DEFAULT 1, fdate timestamp DEFAULT NULL,
  OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  DROP TABLE IF EXISTS pg_temp.pardakht_due;
  CREATE TEMP TABLE pardakht_due AS
    SELECT n.id, n.numfacto AS numfact, n.idcast, t.nam, t.tel, t.adr, pdate(n.dat) AS dat, pdate(n.fdate) AS sdat,
           coalesce(n.bed, 0) AS mab, n.mand_tasvie, n.sharh,
           NULL::varchar AS t1, NULL::varchar AS t2, NULL::varchar AS t3, NULL::varchar AS t4, NULL::varchar AS t5,
           NULL::varchar AS t6, NULL::varchar AS t7, NULL::varchar AS t8, NULL::varchar AS t9, NULL::varchar AS t10,
           NULL::varchar AS t11, NULL::varchar AS t12, NULL::varchar AS t13, NULL::varchar AS t14, NULL::varchar AS t15,
           NULL::varchar AS t16, NULL::varchar AS t17, NULL::varchar AS t18, NULL::varchar AS t19, NULL::varchar AS t20
    FROM naghd n LEFT JOIN tafseal t ON t.id = n.idcast
    WHERE coalesce(n.numfacto, 0) <> 0 AND coalesce(n.mand_tasvie, 0) > 0 AND n.fdate IS NOT NULL
      AND (frmpardakht_sp.fdate IS NULL OR n.fdate::date <= frmpardakht_sp.fdate::date)
    ORDER BY n.fdate, n.numfacto;
  OPEN r1 FOR SELECT * FROM pardakht_due ORDER BY sdat, numfact;
  OPEN r2 FOR SELECT coalesce(sum(d.mand_tasvie), 0) AS s FROM pardakht_due d;
END $$;

-- ---------------------------------------------------------------------------------------------
-- Voucher prints (asnad, print_asnad, frmTranshesab, payandresive: RptClass.rptdoc;
-- printsanad_setup: RptClass.rptdockol)
-- ---------------------------------------------------------------------------------------------
ALTER TABLE reportrptdoc_v ADD COLUMN IF NOT EXISTS docno bigint, ADD COLUMN IF NOT EXISTS radif integer,
  ADD COLUMN IF NOT EXISTS dat timestamp(0), ADD COLUMN IF NOT EXISTS tarikh varchar(10),
  ADD COLUMN IF NOT EXISTS kolcode integer, ADD COLUMN IF NOT EXISTS kolsharh varchar(255),
  ADD COLUMN IF NOT EXISTS moeincode integer, ADD COLUMN IF NOT EXISTS msharh varchar(500),
  ADD COLUMN IF NOT EXISTS tafsilicode integer, ADD COLUMN IF NOT EXISTS tafsilinam varchar(500),
  ADD COLUMN IF NOT EXISTS sharh varchar(255), ADD COLUMN IF NOT EXISTS bed numeric(19,4),
  ADD COLUMN IF NOT EXISTS bas numeric(19,4), ADD COLUMN IF NOT EXISTS sharhsanad varchar(255),
  ADD COLUMN IF NOT EXISTS curusernam varchar(200);

-- RptClass.rptdoc: fills ReportRptdoc_V with the articles of voucher p_docno
CREATE OR REPLACE FUNCTION reportrptdoc_sp(p_docno bigint) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM reportrptdoc_v;
  INSERT INTO reportrptdoc_v (docno, radif, dat, tarikh, kolcode, kolsharh, moeincode, msharh, tafsilicode, tafsilinam,
                              sharh, bed, bas, sharhsanad, curusernam)
  SELECT n.idsanad, row_number() OVER (ORDER BY coalesce(n.radifid, n.id), n.id)::integer, n.dat, pdate(n.dat),
         k.idkol, k.sharh, o.idmoin, o.msharh, coalesce(t.tafseal, t.id), t.nam, n.sharh, coalesce(n.bed, 0), coalesce(n.bas, 0),
         s.sharh, n.curusernam
  FROM naghd n LEFT JOIN kol k ON k.id = n.idkol LEFT JOIN obdato o ON o.id = n.idmoin LEFT JOIN tafseal t ON t.id = n.idtafseal
  LEFT JOIN LATERAL (SELECT x.sharh FROM sanad x WHERE x.idsanad = n.idsanad ORDER BY x.id LIMIT 1) s ON true
  WHERE n.idsanad = p_docno AND (coalesce(n.bed, 0) <> 0 OR coalesce(n.bas, 0) <> 0)
  ORDER BY coalesce(n.radifid, n.id), n.id;
END $$;

-- printsanad_setup: voucher idsanad for the print, st 1 article by article, 2/3 summed by
-- detail account, 4 by moein, 5 by kol
CREATE OR REPLACE FUNCTION print_sanadkol_sp(idsanad bigint, st integer DEFAULT 1)
RETURNS TABLE(docno bigint, tarikh varchar, kolcode integer, kolsharh varchar, moeincode integer, msharh varchar,
              tafsilicode integer, tafsilinam varchar, sharh varchar, bed numeric, bas numeric, sharhsanad varchar)
LANGUAGE sql STABLE AS $$
  SELECT min(n.idsanad), min(pdate(n.dat))::varchar, min(k.idkol), min(k.sharh)::varchar,
         CASE WHEN st <> 5 THEN min(o.idmoin) END, CASE WHEN st <> 5 THEN min(o.msharh) END::varchar,
         CASE WHEN st IN (1, 2, 3) THEN min(coalesce(t.tafseal, t.id)) END, CASE WHEN st IN (1, 2, 3) THEN min(t.nam) END::varchar,
         CASE WHEN st = 1 THEN min(n.sharh) END::varchar, sum(coalesce(n.bed, 0)), sum(coalesce(n.bas, 0)),
         (SELECT x.sharh FROM sanad x WHERE x.idsanad = print_sanadkol_sp.idsanad ORDER BY x.id LIMIT 1)::varchar
  FROM naghd n LEFT JOIN kol k ON k.id = n.idkol LEFT JOIN obdato o ON o.id = n.idmoin LEFT JOIN tafseal t ON t.id = n.idtafseal
  WHERE n.idsanad = print_sanadkol_sp.idsanad AND (coalesce(n.bed, 0) <> 0 OR coalesce(n.bas, 0) <> 0)
  GROUP BY CASE WHEN st = 1 THEN n.id END, n.idkol, CASE WHEN st <> 5 THEN n.idmoin END,
           CASE WHEN st IN (1, 2, 3) THEN n.idtafseal END, sign(coalesce(n.bed, 0))
  ORDER BY sign(coalesce(min(n.bed), 0)) DESC, min(k.idkol), 5, 7 $$;

-- ---------------------------------------------------------------------------------------------
-- Account statements (view, view2, view_all: a person's account; viewSarfasl: any account):
-- printtotcast* fill ReportPrinttotcast_V with the account's lines from row id1 to row id2 of
-- its statement (rows counted in date order from 1; id2 0 to the end) and the running balance;
-- printtotcast_parameter keeps the header values; printtotcast_fillreport_v reads both.
-- ---------------------------------------------------------------------------------------------
ALTER TABLE reportprinttotcast_v ADD COLUMN IF NOT EXISTS radif integer, ADD COLUMN IF NOT EXISTS idnaghd integer,
  ADD COLUMN IF NOT EXISTS numfact varchar(20), ADD COLUMN IF NOT EXISTS idsanad bigint,
  ADD COLUMN IF NOT EXISTS dat timestamp(0), ADD COLUMN IF NOT EXISTS tarikh varchar(10),
  ADD COLUMN IF NOT EXISTS nam varchar(500), ADD COLUMN IF NOT EXISTS sharh varchar(255),
  ADD COLUMN IF NOT EXISTS bed numeric(19,4), ADD COLUMN IF NOT EXISTS bas numeric(19,4),
  ADD COLUMN IF NOT EXISTS mande numeric(19,4), ADD COLUMN IF NOT EXISTS tsh varchar(10);

CREATE TABLE IF NOT EXISTS report_totcast_param ();
ALTER TABLE report_totcast_param ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
  ADD COLUMN IF NOT EXISTS name varchar(500), ADD COLUMN IF NOT EXISTS fullname varchar(500),
  ADD COLUMN IF NOT EXISTS cyvelin_txt varchar(500), ADD COLUMN IF NOT EXISTS date varchar(20),
  ADD COLUMN IF NOT EXISTS title varchar(500), ADD COLUMN IF NOT EXISTS address varchar(500),
  ADD COLUMN IF NOT EXISTS sumf numeric(19,4), ADD COLUMN IF NOT EXISTS sumkharid numeric(19,4);

-- the statement rows of one account: kind 1 detail account, 2 moein, 3 kol, 4 detail group
CREATE OR REPLACE FUNCTION rpt_statement(p_kind integer, p_id integer)
RETURNS TABLE(radif integer, idnaghd integer, numfact varchar, idsanad bigint, dat timestamp, sharh varchar,
              bed numeric, bas numeric, mande numeric, nam varchar)
LANGUAGE sql STABLE AS $$
  SELECT row_number() OVER w::integer, n.id, trim(n.numfact)::varchar, n.idsanad, n.dat, n.sharh::varchar,
         coalesce(n.bed, 0), coalesce(n.bas, 0), sum(coalesce(n.bed, 0) - coalesce(n.bas, 0)) OVER w, t.nam::varchar
  FROM naghd n LEFT JOIN tafseal t ON t.id = n.idtafseal
  WHERE (coalesce(n.bed, 0) <> 0 OR coalesce(n.bas, 0) <> 0)
    AND CASE p_kind WHEN 1 THEN n.idtafseal = p_id WHEN 2 THEN n.idmoin = p_id WHEN 3 THEN n.idkol = p_id
                    WHEN 4 THEN n.idtafseal IN (SELECT d.idtafseal FROM taf_group_detail d WHERE d.id_group = p_id) ELSE false END
  WINDOW w AS (ORDER BY n.dat, n.id) $$;

CREATE OR REPLACE FUNCTION rpt_fill_totcast(p_kind integer, p_id integer, id1 integer, id2 integer) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM reportprinttotcast_v;
  INSERT INTO reportprinttotcast_v (radif, idnaghd, numfact, idsanad, dat, tarikh, nam, sharh, bed, bas, mande, tsh)
  SELECT s.radif, s.idnaghd, s.numfact, s.idsanad, s.dat, pdate(s.dat), s.nam, s.sharh, s.bed, s.bas, abs(s.mande),
         CASE WHEN s.mande > 0 THEN 'بد' WHEN s.mande < 0 THEN 'بس' ELSE '-' END
  FROM rpt_statement(p_kind, p_id) s
  WHERE s.radif >= greatest(coalesce(id1, 0), 1) AND (coalesce(id2, 0) = 0 OR s.radif <= id2)
  ORDER BY s.radif;
END $$;

-- view, view2, view_all: the statement of person idcast (pkoli_stut picks the layout only)
CREATE OR REPLACE FUNCTION printtotcast(id1 integer, id2 integer, idcast integer, pkoli_stut integer DEFAULT 1) RETURNS void
LANGUAGE sql AS $$ SELECT rpt_fill_totcast(1, idcast, id1, id2) $$;

-- view, view2: the statement of moein account idcast
CREATE OR REPLACE FUNCTION printtotcast_obdato(id1 integer, id2 integer, idcast integer) RETURNS void
LANGUAGE sql AS $$ SELECT rpt_fill_totcast(2, idcast, id1, id2) $$;

-- viewSarfasl: the statement of the account chosen, stut_condition 1 detail account, 2 moein,
-- 3 kol, 4 detail group (idcondition its id)
CREATE OR REPLACE FUNCTION printtotcast_sarfasl(id1 integer, id2 integer, stut_condition integer, idcondition integer) RETURNS void
LANGUAGE sql AS $$ SELECT rpt_fill_totcast(stut_condition, idcondition, id1, id2) $$;

-- the sales (sumf) and purchases (sumkharid) of the invoices among a statement's rows
CREATE OR REPLACE FUNCTION rpt_statement_sums(p_kind integer, p_id integer, id1 integer, id2 integer,
  OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  DROP TABLE IF EXISTS pg_temp.statement_invoices;
  CREATE TEMP TABLE statement_invoices AS
    SELECT DISTINCT s.idsanad AS idtot FROM rpt_statement(p_kind, p_id) s
    WHERE s.radif >= greatest(coalesce(id1, 0), 1) AND (coalesce(id2, 0) = 0 OR s.radif <= id2) AND s.idsanad IS NOT NULL;
  OPEN r1 FOR SELECT coalesce(sum(m.numb * m.price), 0)::numeric(19,4) AS sumf FROM mainfprc m
    WHERE m.idtot IN (SELECT i.idtot FROM statement_invoices i) AND m.stut = 1 AND coalesce(m.ag, 0) = 0
      AND (p_kind <> 1 OR m.idcast = p_id);
  OPEN r2 FOR SELECT coalesce(sum(m.numb * m.price), 0)::numeric(19,4) AS sumkharid FROM mainfprc m
    WHERE m.idtot IN (SELECT i.idtot FROM statement_invoices i) AND m.stut = 2 AND coalesce(m.ag, 0) = 0
      AND (p_kind <> 1 OR m.idcast = p_id);
END $$;

-- view, view2, view_all (st 1): the sales and purchases among the printed rows of person idcast
CREATE OR REPLACE FUNCTION printtotcast_sumnumb(st integer, id1 integer, id2 integer, idcast integer,
  OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
DECLARE x record;
BEGIN
  SELECT * INTO x FROM rpt_statement_sums(1, idcast, id1, id2);
  r1 := x.r1; r2 := x.r2;
END $$;

-- viewSarfasl: the same for the account chosen there
CREATE OR REPLACE FUNCTION printtotcast_sumnumb_sarfasl(id1 integer, id2 integer, stut_condition integer, idcondition integer,
  OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
DECLARE x record;
BEGIN
  SELECT * INTO x FROM rpt_statement_sums(stut_condition, idcondition, id1, id2);
  r1 := x.r1; r2 := x.r2;
END $$;

-- view, view2, view_all, viewSarfasl, frmlevelsview: keeps the statement's header values
CREATE OR REPLACE FUNCTION printtotcast_parameter(name varchar, fullname varchar, cyvelin_txt varchar, date varchar,
  title varchar, address varchar, sumf numeric DEFAULT 0, sumkharid numeric DEFAULT 0) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM report_totcast_param;
  INSERT INTO report_totcast_param (name, fullname, cyvelin_txt, date, title, address, sumf, sumkharid)
  VALUES (printtotcast_parameter.name, printtotcast_parameter.fullname, printtotcast_parameter.cyvelin_txt,
          printtotcast_parameter.date, printtotcast_parameter.title, printtotcast_parameter.address,
          printtotcast_parameter.sumf, printtotcast_parameter.sumkharid);
END $$;

-- RptClass.fill_report_totcast: the statement rows, then the header values
CREATE OR REPLACE FUNCTION printtotcast_fillreport_v(OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  OPEN r1 FOR SELECT * FROM reportprinttotcast_v ORDER BY radif;
  OPEN r2 FOR SELECT * FROM report_totcast_param;
END $$;

-- ---------------------------------------------------------------------------------------------
-- Day reports of the counters (report_z, report_tot_sandogh): the sale invoices of a day with
-- what was paid on them (the invoice's naghd rows: stut 1 cash, 115 card, 3 cheque; the
-- party's row 101 names the computer idpc and the user idcuruser)
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE FUNCTION rpt_day_invoices(p_d1 timestamp, p_d2 timestamp)
RETURNS TABLE(idtot integer, idcast integer, nam varchar, ag integer, dat timestamp, idpc integer, pcs varchar,
              iduser integer, usernam varchar, mab numeric, takh numeric, naghdi numeric, kart numeric, chk numeric)
LANGUAGE sql STABLE AS $$
  SELECT f.idtot, f.idcast, t.nam::varchar, f.ag, f.dat, p.idpc, coalesce(pc.pc_nam, p.idpc::varchar)::varchar, p.iduser,
         coalesce(u.nam, p.usernam)::varchar, f.mab, f.takh, coalesce(p.naghdi, 0), coalesce(p.kart, 0), coalesce(p.chk, 0)
  FROM (SELECT x.idtot, max(x.idcast) AS idcast, max(x.ag) AS ag, min(x.dat) AS dat,
               sum(x.mab - x.takh + x.avma) AS mab, sum(x.takh) AS takh
        FROM rpt_fprc(p_d1, p_d2) x WHERE x.anbarg = 0 AND ((x.stut = 1 AND x.ag = 0) OR (x.stut = 2 AND x.ag = 1))
        GROUP BY x.idtot) f
  LEFT JOIN LATERAL (SELECT max(n.idpc) FILTER (WHERE n.stut = 101) AS idpc, max(n.idcuruser) AS iduser,
                            max(n.curusernam) AS usernam,
                            sum(coalesce(n.bed, 0)) FILTER (WHERE n.stut = 1) AS naghdi,
                            sum(coalesce(n.bed, 0)) FILTER (WHERE n.stut = 115) AS kart,
                            sum(coalesce(n.bed, 0)) FILTER (WHERE n.stut = 3) AS chk
                     FROM naghd n WHERE n.idsanad = f.idtot AND n.stut IN (1, 3, 101, 115)) p ON true
  LEFT JOIN tafseal t ON t.id = f.idcast LEFT JOIN pcs pc ON pc.id = p.idpc LEFT JOIN users u ON u.id = p.iduser $$;

-- report_tot_sandogh: today's sales grouped by computer (st 1), user (st 2) or both (st 3)
CREATE OR REPLACE FUNCTION tot_sandogh_sp(st integer DEFAULT 1)
RETURNS TABLE(pcs varchar, usernam varchar, countf bigint, mab numeric, naghdi numeric, kart numeric, chk numeric, nesie numeric)
LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN st IN (1, 3) THEN d.pcs END, CASE WHEN st IN (2, 3) THEN d.usernam END, count(*),
         sum(CASE WHEN d.ag = 1 THEN -d.mab ELSE d.mab END), sum(d.naghdi), sum(d.kart), sum(d.chk),
         sum(CASE WHEN d.ag = 1 THEN 0 ELSE greatest(d.mab - d.naghdi - d.kart - d.chk, 0) END)
  FROM rpt_day_invoices(LOCALTIMESTAMP, LOCALTIMESTAMP) d
  GROUP BY CASE WHEN st IN (1, 3) THEN d.pcs END, CASE WHEN st IN (2, 3) THEN d.usernam END
  ORDER BY 1, 2 $$;

-- report_z: the Z report of day dat: sales, returns, discounts, non-cash and credit sales,
-- receipts from persons outside invoices and the cash of the day; then those receipts, then
-- the credit sales
CREATE OR REPLACE FUNCTION report_z_sp(dat timestamp, OUT r1 refcursor, OUT r2 refcursor, OUT r3 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  DROP TABLE IF EXISTS pg_temp.z_invoices;
  CREATE TEMP TABLE z_invoices AS SELECT * FROM rpt_day_invoices(report_z_sp.dat, report_z_sp.dat);
  DROP TABLE IF EXISTS pg_temp.z_receipts;
  CREATE TEMP TABLE z_receipts AS
    SELECT n.id, t.nam, n.sharh, coalesce(n.bas, 0) AS mab
    FROM naghd n JOIN tafseal t ON t.id = n.idtafseal
    WHERE n.dat::date = report_z_sp.dat::date AND coalesce(n.bas, 0) <> 0 AND t.is_cast = 1
      AND NOT EXISTS (SELECT 1 FROM z_invoices z WHERE z.idtot = n.idsanad);
  OPEN r1 FOR
    SELECT coalesce(sum(z.mab) FILTER (WHERE z.ag = 0), 0) AS sum_forosh,
           coalesce(sum(z.kart + z.chk) FILTER (WHERE z.ag = 0), 0) AS sum_no_naghd,
           coalesce(sum(z.mab) FILTER (WHERE z.ag = 1), 0) AS mar,
           coalesce(sum(z.mab) FILTER (WHERE z.ag = 0), 0) - coalesce(sum(z.mab) FILTER (WHERE z.ag = 1), 0) AS tot_forosh,
           coalesce(sum(z.takh), 0) AS sum_takh,
           (SELECT coalesce(sum(r.mab), 0) FROM z_receipts r) AS daryaft,
           coalesce(sum(z.naghdi), 0) AS naghdi,
           coalesce(sum(z.naghdi), 0) + (SELECT coalesce(sum(r.mab), 0) FROM z_receipts r) AS tot_sandogh
    FROM z_invoices z;
  OPEN r2 FOR SELECT r.nam, r.sharh, r.mab FROM z_receipts r ORDER BY r.id;
  OPEN r3 FOR SELECT z.idtot, z.nam, z.mab, z.mab - z.naghdi - z.kart - z.chk AS nesie FROM z_invoices z
    WHERE z.ag = 0 AND z.mab - z.naghdi - z.kart - z.chk > 0 ORDER BY z.idtot;
END $$;

-- ---------------------------------------------------------------------------------------------
-- Summaries by level (summery_kol_level, summery_moein_level, summery_type_level: "exec
-- dbo.fn_summery_..._level @d1=..., @lvl=..."): an account's debit, credit and balance split by
-- the level the lines carry, lvl 1 level five (naghd.firstrec), 2 level six (lastrec), 3 level
-- seven (lvl7), 4 level eight (lvl8)
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE FUNCTION rpt_level_lines(p_d1 timestamp, p_d2 timestamp, p_lvl integer)
RETURNS TABLE(idkol integer, idmoin integer, bed numeric, bas numeric, levelid integer, levelnam varchar)
LANGUAGE sql STABLE AS $$
  SELECT n.idkol, n.idmoin, coalesce(n.bed, 0), coalesce(n.bas, 0), x.lv,
         coalesce(CASE p_lvl WHEN 1 THEN (SELECT l5.levelnam FROM level5 l5 WHERE l5.id = x.lv)
                             WHEN 2 THEN (SELECT l6.levelnam FROM level6 l6 WHERE l6.id = x.lv) END,
                  CASE WHEN coalesce(x.lv, 0) = 0 THEN 'بدون سطح' ELSE 'سطح ' || x.lv END)::varchar
  FROM naghd n CROSS JOIN LATERAL (SELECT CASE p_lvl WHEN 1 THEN n.firstrec WHEN 2 THEN n.lastrec WHEN 3 THEN n.lvl7
                                                     ELSE n.lvl8 END AS lv) x
  WHERE (p_d1 IS NULL OR n.dat::date >= p_d1::date) AND (p_d2 IS NULL OR n.dat::date <= p_d2::date)
    AND (coalesce(n.bed, 0) <> 0 OR coalesce(n.bas, 0) <> 0) $$;

-- summery_kol_level: by kol account (id) and level, kol 0 or empty every account
CREATE OR REPLACE FUNCTION fn_summery_kol_level(d1 timestamp, d2 timestamp, lvl integer DEFAULT 1, kol varchar DEFAULT NULL)
RETURNS TABLE(id integer, cod integer, sharh varchar, levelid integer, levelnam varchar, bed numeric, bas numeric,
              mande numeric, tsh varchar)
LANGUAGE sql STABLE AS $$
  SELECT k.id, k.idkol, k.sharh::varchar, l.levelid, l.levelnam, sum(l.bed), sum(l.bas), abs(sum(l.bed - l.bas)),
         (CASE WHEN sum(l.bed - l.bas) <= 0 THEN 'بستانکار' ELSE 'بدهکار' END)::varchar
  FROM rpt_level_lines(d1, d2, lvl) l JOIN kol k ON k.id = l.idkol
  WHERE coalesce(nullif(trim(kol), ''), '0')::integer = 0 OR k.id = nullif(trim(kol), '')::integer
  GROUP BY k.id, k.idkol, k.sharh, l.levelid, l.levelnam ORDER BY k.idkol, l.levelid $$;

-- summery_moein_level: by moein account (id) and level, idmoin 0 every account
CREATE OR REPLACE FUNCTION fn_summery_obdato_level(d1 timestamp, d2 timestamp, idmoin integer DEFAULT 0, lvl integer DEFAULT 1)
RETURNS TABLE(id integer, idkol integer, msharh varchar, levelid integer, levelnam varchar, bed numeric, bas numeric,
              mande numeric, tsh varchar)
LANGUAGE sql STABLE AS $$
  SELECT o.id, o.idkol, o.msharh::varchar, l.levelid, l.levelnam, sum(l.bed), sum(l.bas), abs(sum(l.bed - l.bas)),
         (CASE WHEN sum(l.bed - l.bas) <= 0 THEN 'بستانکار' ELSE 'بدهکار' END)::varchar
  FROM rpt_level_lines(d1, d2, lvl) l JOIN obdato o ON o.id = l.idmoin
  WHERE coalesce(fn_summery_obdato_level.idmoin, 0) = 0 OR o.id = fn_summery_obdato_level.idmoin
  GROUP BY o.id, o.idkol, o.msharh, l.levelid, l.levelnam ORDER BY o.idkol, o.id, l.levelid $$;

-- summery_type_level: by account group (id) and level
CREATE OR REPLACE FUNCTION fn_summery_type_level(d1 timestamp, d2 timestamp, lvl integer DEFAULT 1)
RETURNS TABLE(id integer, sharh varchar, levelid integer, levelnam varchar, bed numeric, bas numeric, mande numeric, tsh varchar)
LANGUAGE sql STABLE AS $$
  SELECT g.koltypeid, g.sharh::varchar, l.levelid, l.levelnam, sum(l.bed), sum(l.bas), abs(sum(l.bed - l.bas)),
         (CASE WHEN sum(l.bed - l.bas) <= 0 THEN 'بستانکار' ELSE 'بدهکار' END)::varchar
  FROM rpt_level_lines(d1, d2, lvl) l JOIN kol k ON k.id = l.idkol JOIN tblkoltype g ON g.koltypeid = k.koltypeid
  GROUP BY g.koltypeid, g.sharh, l.levelid, l.levelnam ORDER BY g.koltypeid, l.levelid $$;

-- ---------------------------------------------------------------------------------------------
-- Counter closing (close_s, frmclose_sandogh, frmclose_sandogh_report, frm_current_fish,
-- tot_sandoghclose). A counter's open receipts ("fish") are the idcasttmp rows of its computer
-- (idpc; tnff2 the receipt's invoice number, sumf its total, paynaghd / paybank / paybon what
-- was paid in cash / by card / by voucher, takh* its discounts); closing a counter records a
-- close_sandogh_v row and moves the receipts to idcasttmp_close under it.
-- ---------------------------------------------------------------------------------------------
ALTER TABLE close_sandogh_v ADD COLUMN IF NOT EXISTS dat1 timestamp(0), ADD COLUMN IF NOT EXISTS dat timestamp(0),
  ADD COLUMN IF NOT EXISTS "time" varchar(8), ADD COLUMN IF NOT EXISTS iduser integer, ADD COLUMN IF NOT EXISTS usernam varchar(500),
  ADD COLUMN IF NOT EXISTS idpc integer, ADD COLUMN IF NOT EXISTS pcs varchar(500), ADD COLUMN IF NOT EXISTS idsandogh integer,
  ADD COLUMN IF NOT EXISTS sandogh varchar(500), ADD COLUMN IF NOT EXISTS countf integer, ADD COLUMN IF NOT EXISTS sumf numeric(19,4),
  ADD COLUMN IF NOT EXISTS paynaghd numeric(19,4), ADD COLUMN IF NOT EXISTS paybank numeric(19,4),
  ADD COLUMN IF NOT EXISTS paybon numeric(19,4), ADD COLUMN IF NOT EXISTS takh numeric(19,4), ADD COLUMN IF NOT EXISTS mand numeric(19,4);
ALTER TABLE idcasttmp_close ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY,
  ADD COLUMN IF NOT EXISTS id_close_sandogh integer, ADD COLUMN IF NOT EXISTS ashtrak integer, ADD COLUMN IF NOT EXISTS idpc integer,
  ADD COLUMN IF NOT EXISTS tnff2 integer, ADD COLUMN IF NOT EXISTS usernam varchar(500), ADD COLUMN IF NOT EXISTS sumf numeric(19,4),
  ADD COLUMN IF NOT EXISTS paynaghd numeric(19,4), ADD COLUMN IF NOT EXISTS paybank numeric(19,4),
  ADD COLUMN IF NOT EXISTS paybon numeric(19,4), ADD COLUMN IF NOT EXISTS takh numeric(19,4),
  ADD COLUMN IF NOT EXISTS takh_kala numeric(19,4), ADD COLUMN IF NOT EXISTS takh_factor numeric(19,4),
  ADD COLUMN IF NOT EXISTS dat timestamp(0);

-- the receipts open at counter idpc (0 every counter), with what is left to pay
CREATE OR REPLACE FUNCTION rpt_open_fish(p_idpc integer)
RETURNS TABLE(id integer, ashtrak integer, idcast integer, nam varchar, idpc integer, tnff2 integer, usernam varchar,
              sumf numeric, paynaghd numeric, paybank numeric, paybon numeric, takh numeric, mand numeric)
LANGUAGE sql STABLE AS $$
  SELECT i.id, i.ashtrak, i.idcast, t.nam::varchar, i.idpc, i.tnff2, i.usernam::varchar, coalesce(i.sumf, 0),
         coalesce(i.paynaghd, 0)::numeric, coalesce(i.paybank, 0)::numeric, coalesce(i.paybon, 0)::numeric,
         (coalesce(i.takh, 0) + coalesce(i.takh_kala, 0) + coalesce(i.takh_factor, 0))::numeric,
         coalesce(i.sumf, 0) - coalesce(i.paynaghd, 0) - coalesce(i.paybank, 0) - coalesce(i.paybon, 0)
           - coalesce(i.takh, 0) - coalesce(i.takh_kala, 0) - coalesce(i.takh_factor, 0)
  FROM idcasttmp i LEFT JOIN tafseal t ON t.id = i.idcast
  WHERE coalesce(p_idpc, 0) = 0 OR i.idpc = p_idpc ORDER BY i.id $$;

-- close_s: st 1 the cash boxes, then every open receipt; st 4 the computers; st 5 the open
-- receipts of computer idpc; st 2 the goods and the payments of receipt idtot
CREATE OR REPLACE FUNCTION close_pc(st integer, idpc integer DEFAULT 0, idtot integer DEFAULT 0,
  OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN r1 FOR SELECT t.id, t.nam FROM tafseal t
      WHERE coalesce(t.stut, 0) <> 1 AND t.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 1) ORDER BY t.nam;
    OPEN r2 FOR SELECT * FROM rpt_open_fish(0);
  ELSIF st = 4 THEN
    OPEN r1 FOR SELECT p.id, coalesce(p.pc_nam, p.id::varchar)::varchar AS pc_nam FROM pcs p ORDER BY p.id;
  ELSIF st = 5 THEN
    OPEN r1 FOR SELECT * FROM rpt_open_fish(close_pc.idpc);
  ELSE
    OPEN r1 FOR SELECT m.id, m.cod, coalesce(p.nam, m.nam) AS nam, m.numb, m.price, coalesce(m.ptk, 0) AS ptk,
                       (coalesce(m.numb, 0) * coalesce(m.price, 0))::numeric(19,4) AS mab
      FROM mainfprc m LEFT JOIN prc p ON p.id = m.cod WHERE m.idtot = close_pc.idtot
      UNION ALL
      SELECT t.id, t.cod, coalesce(p.nam, '')::varchar, t.numb, t.price, coalesce(t.ptk, 0), (coalesce(t.numb, 0) * coalesce(t.price, 0))::numeric(19,4)
      FROM prctmp t LEFT JOIN prc p ON p.id = t.cod WHERE t.numfacto = close_pc.idtot
        AND NOT EXISTS (SELECT 1 FROM mainfprc m WHERE m.idtot = close_pc.idtot)
      ORDER BY 1;
    OPEN r2 FOR SELECT n.id, n.stut, n.sharh, coalesce(n.bed, 0) AS bed, coalesce(n.bas, 0) AS bas, pdate(n.dat) AS dat
      FROM naghd n WHERE n.idsanad = close_pc.idtot AND n.stut IN (1, 3, 115) ORDER BY n.id;
  END IF;
END $$;

-- run_sp.close_sp (close_s): closes the counter of computer idpc on day dat into cash box
-- idsandogh: records the closing and moves the computer's open receipts under it; @error 2
-- when the computer has no open receipt
CREATE OR REPLACE FUNCTION ctrl_f6(dat timestamp, idsandogh integer, idpc integer, OUT error integer, OUT err_fishno integer)
LANGUAGE plpgsql AS $$
DECLARE cid integer;
BEGIN
  err_fishno := 0;
  IF NOT EXISTS (SELECT 1 FROM idcasttmp i WHERE i.idpc = ctrl_f6.idpc) THEN
    error := 2; RETURN;
  END IF;
  INSERT INTO close_sandogh_v (dat1, dat, "time", iduser, usernam, idpc, pcs, idsandogh, sandogh, countf, sumf, paynaghd,
                               paybank, paybon, takh, mand)
  SELECT date_trunc('day', ctrl_f6.dat), LOCALTIMESTAMP(0), to_char(LOCALTIMESTAMP, 'HH24:MI:SS'), u.id, u.nam, ctrl_f6.idpc,
         (SELECT coalesce(p.pc_nam, p.id::varchar) FROM pcs p WHERE p.id = ctrl_f6.idpc),
         ctrl_f6.idsandogh, (SELECT t.nam FROM tafseal t WHERE t.id = ctrl_f6.idsandogh),
         count(*), sum(f.sumf), sum(f.paynaghd), sum(f.paybank), sum(f.paybon), sum(f.takh), sum(f.mand)
  FROM rpt_open_fish(ctrl_f6.idpc) f
  LEFT JOIN LATERAL (SELECT x.id, x.nam FROM users x WHERE x.id = (SELECT c.curuserid FROM curuserid_sp() c LIMIT 1)) u ON true
  GROUP BY u.id, u.nam
  RETURNING id INTO cid;
  INSERT INTO idcasttmp_close (idcast, id_close_sandogh, ashtrak, idpc, tnff2, usernam, sumf, paynaghd, paybank, paybon, takh,
                               takh_kala, takh_factor, dat)
  SELECT i.idcast, cid, i.ashtrak, i.idpc, i.tnff2, i.usernam, i.sumf, i.paynaghd, i.paybank, i.paybon, i.takh, i.takh_kala,
         i.takh_factor, ctrl_f6.dat
  FROM idcasttmp i WHERE i.idpc = ctrl_f6.idpc ORDER BY i.id;
  DELETE FROM idcasttmp i WHERE i.idpc = ctrl_f6.idpc;
  error := 0;
END $$;

-- frmclose_sandogh: st 1 the users and the computers; st 2 every closing
CREATE OR REPLACE FUNCTION close_sandogh_sp(st integer, OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN r1 FOR SELECT u.id, u.nam FROM users u WHERE coalesce(u.stut, 0) = 0 ORDER BY u.nam;
    OPEN r2 FOR SELECT p.id, coalesce(p.pc_nam, p.id::varchar)::varchar AS nam FROM pcs p ORDER BY p.id;
  ELSE
    OPEN r1 FOR SELECT * FROM close_sandogh_v ORDER BY dat DESC, id DESC;
  END IF;
END $$;

-- frmclose_sandogh_report: st 1 the closings of d1..d2; st 2 the receipts of closing
-- idclose_sandogh; st 3 the goods of receipt tnff2 of party idcast in it
CREATE OR REPLACE FUNCTION close_sandogh_rep_sp(st integer, d1 timestamp DEFAULT NULL, d2 timestamp DEFAULT NULL,
  idclose_sandogh integer DEFAULT 0, tnff2 integer DEFAULT 0, idcast integer DEFAULT 0, OUT r1 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN r1 FOR SELECT c.* FROM close_sandogh_v c
      WHERE (d1 IS NULL OR c.dat1::date >= d1::date) AND (d2 IS NULL OR c.dat1::date <= d2::date) ORDER BY c.dat, c.id;
  ELSIF st = 2 THEN
    OPEN r1 FOR SELECT i.id, i.idcast, t.nam, i.tnff2, i.id_close_sandogh, coalesce(i.ashtrak, 0) AS ashtrak, i.idpc, i.usernam,
                       i.sumf, i.paynaghd, i.paybank, i.paybon, i.takh
      FROM idcasttmp_close i LEFT JOIN tafseal t ON t.id = i.idcast
      WHERE i.id_close_sandogh = close_sandogh_rep_sp.idclose_sandogh ORDER BY i.id;
  ELSE
    OPEN r1 FOR SELECT m.id, m.cod, coalesce(p.nam, m.nam) AS nam, m.numb, m.price, coalesce(m.ptk, 0) AS ptk,
                       (coalesce(m.numb, 0) * coalesce(m.price, 0))::numeric(19,4) AS mab
      FROM mainfprc m LEFT JOIN prc p ON p.id = m.cod
      WHERE m.idtot = close_sandogh_rep_sp.tnff2 AND (coalesce(close_sandogh_rep_sp.idcast, 0) = 0 OR m.idcast = close_sandogh_rep_sp.idcast)
      ORDER BY m.id;
  END IF;
END $$;

-- frm_current_fish: st 3 the computers (id, nam) and the users (id, usernam) for its filters;
-- st 2 the goods of open receipt id
CREATE OR REPLACE FUNCTION cur_fish_sp(st integer, id integer DEFAULT 0, OUT r1 refcursor, OUT r2 refcursor)
LANGUAGE plpgsql AS $$
DECLARE nf integer;
BEGIN
  IF st = 3 THEN
    OPEN r1 FOR SELECT p.id, coalesce(p.pc_nam, p.id::varchar)::varchar AS nam FROM pcs p ORDER BY p.id;
    OPEN r2 FOR SELECT u.id, u.nam AS usernam FROM users u WHERE coalesce(u.stut, 0) = 0 ORDER BY u.nam;
    RETURN;
  END IF;
  SELECT i.tnff2 INTO nf FROM idcasttmp i WHERE i.id = cur_fish_sp.id;
  OPEN r1 FOR SELECT t.id, t.cod, coalesce(p.nam, '')::varchar AS nam, t.numb, t.price, coalesce(t.ptk, 0) AS ptk,
                     (coalesce(t.numb, 0) * coalesce(t.price, 0))::numeric(19,4) AS mab
    FROM prctmp t LEFT JOIN prc p ON p.id = t.cod WHERE t.numfacto = nf
    UNION ALL
    SELECT m.id, m.cod, coalesce(p.nam, m.nam)::varchar, m.numb, m.price, coalesce(m.ptk, 0), (coalesce(m.numb, 0) * coalesce(m.price, 0))::numeric(19,4)
    FROM mainfprc m LEFT JOIN prc p ON p.id = m.cod WHERE m.idtot = nf
    ORDER BY 1;
END $$;

-- tot_sandoghclose: the closings of day dat summed by computer (st 1), user (st 2) or both (st 3)
CREATE OR REPLACE FUNCTION tot_sandoghclose_sp(st integer, dat timestamp)
RETURNS TABLE(pcs varchar, usernam varchar, countf bigint, sumf numeric, paynaghd numeric, paybank numeric, paybon numeric,
              takh numeric, mand numeric)
LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN st IN (1, 3) THEN c.pcs END::varchar, CASE WHEN st IN (2, 3) THEN c.usernam END::varchar, sum(c.countf)::bigint,
         sum(c.sumf), sum(c.paynaghd), sum(c.paybank), sum(c.paybon), sum(c.takh), sum(c.mand)
  FROM close_sandogh_v c WHERE c.dat1::date = tot_sandoghclose_sp.dat::date
  GROUP BY 1, 2 ORDER BY 1, 2 $$;

-- ReportTotSales2: st 3 the persons (id, nam); st 2 the goods person idc bought in d1..d2, net of
-- returns (mainid the good)
CREATE OR REPLACE FUNCTION report_tot_sales(st integer, idc integer DEFAULT 0, d1 timestamp DEFAULT NULL, d2 timestamp DEFAULT NULL,
  OUT r1 refcursor)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 3 THEN
    OPEN r1 FOR SELECT t.id, t.nam FROM tafseal t WHERE t.is_cast = 1 AND coalesce(t.stut, 0) <> 1 ORDER BY t.nam;
  ELSE
    OPEN r1 FOR SELECT x.cod AS mainid, coalesce(min(p.nam), min(x.nam))::varchar AS nam,
                       sum(CASE WHEN x.ag = 1 THEN -x.numb ELSE x.numb END) AS numb,
                       sum(CASE WHEN x.ag = 1 THEN -(x.mab - x.takh) ELSE x.mab - x.takh END) AS mab,
                       count(DISTINCT x.idtot) AS countf
      FROM rpt_fprc(d1, d2) x LEFT JOIN prc p ON p.id = x.cod
      WHERE x.idcast = idc AND x.anbarg = 0 AND ((x.stut = 1 AND x.ag = 0) OR (x.stut = 2 AND x.ag = 1))
      GROUP BY x.cod ORDER BY 2;
  END IF;
END $$;

-- ReportTotSales3: each good's purchases beside its sales in dat1..dat2 (quantity and amount)
CREATE OR REPLACE FUNCTION report_pricf_sp(dat1 timestamp, dat2 timestamp)
RETURNS TABLE(mainid integer, nam varchar, numb_kharid numeric, kharid numeric, numb_forosh numeric, forosh numeric, tafavot numeric)
LANGUAGE sql STABLE AS $$
  SELECT x.cod, coalesce(min(p.nam), min(x.nam))::varchar,
         coalesce(sum(x.numb) FILTER (WHERE x.stut = 2 AND x.ag = 0), 0), coalesce(sum(x.mab - x.takh) FILTER (WHERE x.stut = 2 AND x.ag = 0), 0),
         coalesce(sum(x.numb) FILTER (WHERE x.stut = 1 AND x.ag = 0), 0), coalesce(sum(x.mab - x.takh) FILTER (WHERE x.stut = 1 AND x.ag = 0), 0),
         coalesce(sum(x.mab - x.takh) FILTER (WHERE x.stut = 1 AND x.ag = 0), 0) - coalesce(sum(x.mab - x.takh) FILTER (WHERE x.stut = 2 AND x.ag = 0), 0)
  FROM rpt_fprc(dat1, dat2) x LEFT JOIN prc p ON p.id = x.cod
  WHERE x.anbarg = 0 AND x.cod IS NOT NULL GROUP BY x.cod ORDER BY 2 $$;

-- ---------------------------------------------------------------------------------------------
-- Special reports (report): the list of the reports it offers and the lists of its filters
-- ---------------------------------------------------------------------------------------------
-- the reports «گزارشهای خاص» offers (id: the case of report's switch that runs it), by group
CREATE TABLE IF NOT EXISTS report_list ();
ALTER TABLE report_list ADD COLUMN IF NOT EXISTS id integer PRIMARY KEY, ADD COLUMN IF NOT EXISTS sharh varchar(500),
                        ADD COLUMN IF NOT EXISTS idgroup integer;
CREATE TABLE IF NOT EXISTS report_list_group ();
ALTER TABLE report_list_group ADD COLUMN IF NOT EXISTS cod integer PRIMARY KEY, ADD COLUMN IF NOT EXISTS sharh varchar(500);

-- report: st 1 every report, st 2 the reports of group idgroup (id, sharh); st 3 the groups
-- (cod, sharh); st 4 the persons; st 5 the banks; st 6 the goods (mainid, nam)
CREATE OR REPLACE FUNCTION sp1(st integer, idgroup integer DEFAULT 0)
RETURNS TABLE(id integer, sharh varchar, cod integer, nam varchar, mainid integer)
LANGUAGE sql STABLE AS $$
  SELECT r.id, r.sharh, NULL::integer, NULL::varchar, NULL::integer FROM report_list r WHERE st = 1 OR (st = 2 AND r.idgroup = sp1.idgroup)
    AND st IN (1, 2)
  UNION ALL SELECT NULL, g.sharh, g.cod, NULL, NULL FROM report_list_group g WHERE st = 3
  UNION ALL SELECT t.id, NULL, NULL, t.nam, NULL FROM tafseal t WHERE st = 4 AND t.is_cast = 1 AND coalesce(t.stut, 0) <> 1
  UNION ALL SELECT b.id, NULL, NULL, b.nam, NULL FROM bank b WHERE st = 5
  UNION ALL SELECT p.id, NULL, NULL, p.nam, p.id FROM prc p WHERE st = 6 AND coalesce(p.stut, 0) <> 1
  ORDER BY 1 $$;

-- ---------------------------------------------------------------------------------------------
-- Tax office system (Tax_gov, send_to_gov_tax): the invoices chosen for sending (tax_factors),
-- the goods' tax codes (prc.cod_darie) and one invoice's lines as sent (tax_factor_lines)
-- ---------------------------------------------------------------------------------------------
ALTER TABLE tax_factors ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY,
  ADD COLUMN IF NOT EXISTS idtot integer, ADD COLUMN IF NOT EXISTS typ integer, ADD COLUMN IF NOT EXISTS idcast integer,
  ADD COLUMN IF NOT EXISTS nam varchar(500), ADD COLUMN IF NOT EXISTS mab numeric(19,4), ADD COLUMN IF NOT EXISTS avma numeric(19,4),
  ADD COLUMN IF NOT EXISTS selected integer;
ALTER TABLE prc ADD COLUMN IF NOT EXISTS cod_darie varchar(100), ADD COLUMN IF NOT EXISTS id_cod_darie integer;
CREATE TABLE IF NOT EXISTS tax_factor_lines ();
ALTER TABLE tax_factor_lines ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
  ADD COLUMN IF NOT EXISTS idtot integer, ADD COLUMN IF NOT EXISTS dat timestamp(0), ADD COLUMN IF NOT EXISTS idcast integer,
  ADD COLUMN IF NOT EXISTS nam varchar(500), ADD COLUMN IF NOT EXISTS cod integer, ADD COLUMN IF NOT EXISTS kala varchar(500),
  ADD COLUMN IF NOT EXISTS cod_darie varchar(100), ADD COLUMN IF NOT EXISTS unit varchar(500), ADD COLUMN IF NOT EXISTS numb numeric(19,4),
  ADD COLUMN IF NOT EXISTS price numeric(19,4), ADD COLUMN IF NOT EXISTS takh numeric(19,4), ADD COLUMN IF NOT EXISTS avma numeric(19,4),
  ADD COLUMN IF NOT EXISTS mab numeric(19,4);

-- Tax_gov / send_to_gov_tax: st 6 takes the invoices of kind typ (1 sale, 2 purchase, 3 sale
-- return, 4 purchase return) of d1..d2 as the ones to send; st 7 those invoices, the goods on
-- them with their tax codes, and the units; st 8 ticks (sel) invoice row id; st 9 gives good id
-- tax code cod_darie; st 10 the ticked invoices (idtot); st 2 prepares invoice idtot's lines;
-- st 11 the prepared lines
CREATE OR REPLACE FUNCTION fill_tbl_tax(st integer, d1 timestamp DEFAULT NULL, d2 timestamp DEFAULT NULL, typ integer DEFAULT 1,
  id integer DEFAULT 0, sel integer DEFAULT 0, cod_darie varchar DEFAULT NULL, idtot integer DEFAULT 0,
  OUT r1 refcursor, OUT r2 refcursor, OUT r3 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 6 THEN
    DELETE FROM tax_factors;
    INSERT INTO tax_factors (dat, idtot, typ, idcast, nam, mab, avma, selected)
    SELECT min(x.dat), x.idtot, typ, max(x.idcast), min(t.nam), sum(x.mab - x.takh), sum(x.avma), 1
    FROM rpt_fprc(d1, d2) x LEFT JOIN tafseal t ON t.id = x.idcast
    WHERE x.anbarg = 0 AND x.stut = CASE WHEN typ IN (1, 4) THEN 1 ELSE 2 END AND x.ag = CASE WHEN typ IN (1, 2) THEN 0 ELSE 1 END
    GROUP BY x.idtot ORDER BY x.idtot;
  ELSIF st = 7 THEN
    OPEN r1 FOR SELECT f.id, f.idtot, pdate(f.dat) AS dat, f.nam, f.mab, f.avma, f.selected FROM tax_factors f ORDER BY f.idtot;
    OPEN r2 FOR SELECT DISTINCT p.id, p.nam, p.cod_darie, p.id_cod_darie, p.unit FROM prc p
      WHERE p.id IN (SELECT m.cod FROM mainfprc m WHERE m.idtot IN (SELECT f.idtot FROM tax_factors f)) ORDER BY p.nam;
    OPEN r3 FOR SELECT u.id, u.nam FROM units u ORDER BY u.nam;
  ELSIF st = 8 THEN
    UPDATE tax_factors f SET selected = sel WHERE f.id = id;
  ELSIF st = 9 THEN
    UPDATE prc p SET cod_darie = fill_tbl_tax.cod_darie WHERE p.id = id;
  ELSIF st = 10 THEN
    OPEN r1 FOR SELECT f.idtot FROM tax_factors f WHERE f.selected = 1 ORDER BY f.idtot;
  ELSIF st = 2 THEN
    DELETE FROM tax_factor_lines;
    INSERT INTO tax_factor_lines (idtot, dat, idcast, nam, cod, kala, cod_darie, unit, numb, price, takh, avma, mab)
    SELECT m.idtot, m.dat, m.idcast, t.nam, m.cod, coalesce(p.nam, m.nam), p.cod_darie, p.unit, m.numb, m.price,
           coalesce(m.numb, 0) * coalesce(m.price, 0) * coalesce(m.ptk, 0) / 100 + coalesce(m.takh2, 0),
           coalesce(m.numb, 0) * coalesce(m.price, 0) * (1 - coalesce(m.ptk, 0) / 100) * (coalesce(m.per_av, 0) + coalesce(m.per_ma, 0)) / 100,
           coalesce(m.numb, 0) * coalesce(m.price, 0)
    FROM mainfprc m LEFT JOIN prc p ON p.id = m.cod LEFT JOIN tafseal t ON t.id = m.idcast
    WHERE m.idtot = fill_tbl_tax.idtot ORDER BY m.id;
  ELSIF st = 11 THEN
    OPEN r1 FOR SELECT * FROM tax_factor_lines ORDER BY id;
  END IF;
END $$;

-- ---------------------------------------------------------------------------------------------
-- Receipt prints (view, view2, view_all, openreport: RptClass.tot1..tot6): the rows of receipt
-- rtext (its idsanad) for TotReports*.mrt, with the cheque's details where a row names one
-- ---------------------------------------------------------------------------------------------
DO $$
DECLARE t text;
BEGIN
  FOREACH t IN ARRAY ARRAY['reporttot1_v','reporttot2_v','reporttot3_v','reporttot4_v','reporttot5_v','reporttot6_v'] LOOP
    EXECUTE format('ALTER TABLE %I ADD COLUMN IF NOT EXISTS idnaghd integer, ADD COLUMN IF NOT EXISTS idsanad bigint,
      ADD COLUMN IF NOT EXISTS dat timestamp(0), ADD COLUMN IF NOT EXISTS tarikh varchar(10), ADD COLUMN IF NOT EXISTS idcast integer,
      ADD COLUMN IF NOT EXISTS nam varchar(500), ADD COLUMN IF NOT EXISTS sharh varchar(255), ADD COLUMN IF NOT EXISTS mab numeric(19,4),
      ADD COLUMN IF NOT EXISTS sh varchar(50), ADD COLUMN IF NOT EXISTS paydate varchar(10), ADD COLUMN IF NOT EXISTS bank varchar(500),
      ADD COLUMN IF NOT EXISTS curusernam varchar(200)', t);
  END LOOP;
END $$;

CREATE OR REPLACE FUNCTION rpt_fill_receipt(p_table text, p_rtext varchar) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  EXECUTE format('DELETE FROM %I', p_table);
  EXECUTE format($q$
    INSERT INTO %I (idnaghd, idsanad, dat, tarikh, idcast, nam, sharh, mab, sh, paydate, bank, curusernam)
    SELECT n.id, n.idsanad, n.dat, pdate(n.dat), n.idtafseal, t.nam, n.sharh, coalesce(n.bed, 0) + coalesce(n.bas, 0),
           c.sh::varchar, pdate(c.paydate), c.bank, n.curusernam
    FROM naghd n LEFT JOIN tafseal t ON t.id = n.idtafseal LEFT JOIN chk c ON c.id = nullif(n.idchk, 0)
    WHERE n.idsanad::text = trim($1) AND (coalesce(n.bed, 0) <> 0 OR coalesce(n.bas, 0) <> 0)
      AND (t.is_cast = 1 OR n.idtafseal IS NULL OR n.idchk <> 0)
    ORDER BY n.id$q$, p_table) USING p_rtext;
END $$;

-- RptClass.tot1 (st 1, cash received) / tot2 (st 2, cash paid)
CREATE OR REPLACE FUNCTION tot1(rtext varchar, st integer DEFAULT 1) RETURNS void
LANGUAGE sql AS $$ SELECT rpt_fill_receipt(CASE WHEN st = 2 THEN 'reporttot2_v' ELSE 'reporttot1_v' END, rtext) $$;
-- RptClass.tot3 (st 1, cheques received) / tot4 (st 2, cheques paid)
CREATE OR REPLACE FUNCTION tot3(rtext varchar, st integer DEFAULT 1) RETURNS void
LANGUAGE sql AS $$ SELECT rpt_fill_receipt(CASE WHEN st = 2 THEN 'reporttot4_v' ELSE 'reporttot3_v' END, rtext) $$;
-- RptClass.tot5 (st 1) / tot6 (st 2): the other receipts
CREATE OR REPLACE FUNCTION tot5(rtext varchar, st integer DEFAULT 1) RETURNS void
LANGUAGE sql AS $$ SELECT rpt_fill_receipt(CASE WHEN st = 2 THEN 'reporttot6_v' ELSE 'reporttot5_v' END, rtext) $$;

-- summery_all: every detail account's turnover in dat1..dat2 with its kol and moein (mand 1:
-- only the accounts left with a balance)
CREATE OR REPLACE FUNCTION summery_all_sp(st integer DEFAULT 1, dat1 timestamp DEFAULT NULL, dat2 timestamp DEFAULT NULL,
  mand integer DEFAULT 0)
RETURNS TABLE(kolcode integer, kolsharh varchar, moeincode integer, msharh varchar, id integer, nam varchar, bed numeric, bas numeric,
              mande numeric, tsh varchar)
LANGUAGE sql STABLE AS $$
  SELECT min(l.kolcode), min(l.kolsharh)::varchar, min(o.idmoin), min(l.msharh)::varchar, l.idtafseal, min(l.tnam)::varchar,
         sum(l.bed), sum(l.bas), abs(sum(l.bed - l.bas)),
         (CASE WHEN sum(l.bed - l.bas) > 0 THEN 'بدهکار' WHEN sum(l.bed - l.bas) < 0 THEN 'بستانکار' ELSE '-' END)::varchar
  FROM rpt_lines(dat1, dat2) l LEFT JOIN obdato o ON o.id = l.idmoin
  GROUP BY l.idkol, l.idmoin, l.idtafseal
  HAVING coalesce(summery_all_sp.mand, 0) = 0 OR sum(l.bed - l.bas) <> 0
  ORDER BY 1, 3, 6 $$;

-- ReportTotLevel ("... FROM sumLevel5_v / sumLevel6_v WHERE dat ... GROUP BY levelnam"): the
-- voucher lines with the level five (naghd.firstrec) / level six (lastrec) they carry; the
-- kinds are ReportTotLeveltype 1 (level five) and 2 (level six)
CREATE OR REPLACE VIEW sumlevel5_v AS
  SELECT n.id, n.dat, n.firstrec AS idlevel, l.levelnam, coalesce(n.bed, 0) AS bed, coalesce(n.bas, 0) AS bas,
         coalesce(n.bed, 0) - coalesce(n.bas, 0) AS mande
  FROM naghd n JOIN level5 l ON l.id = n.firstrec WHERE coalesce(n.bed, 0) <> 0 OR coalesce(n.bas, 0) <> 0;
CREATE OR REPLACE VIEW sumlevel6_v AS
  SELECT n.id, n.dat, n.lastrec AS idlevel, l.levelnam, coalesce(n.bed, 0) AS bed, coalesce(n.bas, 0) AS bas,
         coalesce(n.bed, 0) - coalesce(n.bas, 0) AS mande
  FROM naghd n JOIN level6 l ON l.id = n.lastrec WHERE coalesce(n.bed, 0) <> 0 OR coalesce(n.bas, 0) <> 0;
INSERT INTO reporttotleveltype (id, reportnam, filtertext)
  SELECT v.id, v.n, '' FROM (VALUES (1, 'گردش به تفکیک سطح پنجم'), (2, 'گردش به تفکیک سطح ششم')) v(id, n)
  WHERE NOT EXISTS (SELECT 1 FROM reporttotleveltype r WHERE r.id = v.id);
INSERT INTO reporttotlevelsort (id, sortnam, sorttext)
  SELECT v.id, v.n, v.t FROM (VALUES (1, 'نام', 'nam'), (2, 'بیشترین مانده', 'SUMmande desc')) v(id, n, t)
  WHERE NOT EXISTS (SELECT 1 FROM reporttotlevelsort r WHERE r.id = v.id);
