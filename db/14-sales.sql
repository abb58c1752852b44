-- Sales and purchase invoices (counter a1, close, print, purchase, earlier invoices, copy):
-- written from the program's calls (parameters passed, output parameters and result columns read).
SET client_min_messages = warning;
SET check_function_bodies = off;

-- Columns the sales procedures read and write beyond those of the inline SQL.
ALTER TABLE tafseal ADD COLUMN IF NOT EXISTS pricetype integer DEFAULT 1;
ALTER TABLE prc ADD COLUMN IF NOT EXISTS price1 numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS price3 numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS price4 numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS ktype integer DEFAULT 0;
ALTER TABLE prctmp ADD COLUMN IF NOT EXISTS idvisitor integer DEFAULT 0,
                   ADD COLUMN IF NOT EXISTS per_visitor numeric(19,4) DEFAULT 0,
                   ADD COLUMN IF NOT EXISTS euprice numeric(19,4),
                   ADD COLUMN IF NOT EXISTS aghsati boolean DEFAULT false,
                   ADD COLUMN IF NOT EXISTS day_baz integer DEFAULT 0,
                   ADD COLUMN IF NOT EXISTS bachnumber varchar(100),
                   ADD COLUMN IF NOT EXISTS cod_naghsh varchar(100),
                   ADD COLUMN IF NOT EXISTS cod_darie varchar(100),
                   ADD COLUMN IF NOT EXISTS numb2 numeric(19,4) DEFAULT 0;
ALTER TABLE mainfprc ADD COLUMN IF NOT EXISTS bachnumber varchar(100),
                     ADD COLUMN IF NOT EXISTS numb2 numeric(19,4) DEFAULT 0;
ALTER TABLE localmatch ADD COLUMN IF NOT EXISTS idmainmatch integer;
-- nf2: the invoice number (nf2) given to a document (nf), read by run_sp.sharch_nf2.
ALTER TABLE nf2 ADD COLUMN IF NOT EXISTS nf2 integer;
ALTER TABLE sanad ADD COLUMN IF NOT EXISTS idcast integer,
                  ADD COLUMN IF NOT EXISTS shfactor integer,
                  ADD COLUMN IF NOT EXISTS idcuruser integer;
ALTER TABLE printprc ADD COLUMN IF NOT EXISTS ptk numeric(19,4),
                     ADD COLUMN IF NOT EXISTS per_av numeric(19,4),
                     ADD COLUMN IF NOT EXISTS per_ma numeric(19,4),
                     ADD COLUMN IF NOT EXISTS yad text,
                     ADD COLUMN IF NOT EXISTS mab numeric(19,4);

-- Balance of a party (tafseal) from the accounting rows: debit minus credit.
CREATE OR REPLACE FUNCTION sales_balance(p_idcast integer) RETURNS numeric
LANGUAGE sql STABLE AS $$
  SELECT COALESCE(SUM(COALESCE(n.bed,0) - COALESCE(n.bas,0)), 0)::numeric FROM naghd n WHERE n.idtafseal = p_idcast
$$;

-- Text of a balance's side: بدهكار (debtor, 6 letters) or بستانكار (creditor, 8 letters).
CREATE OR REPLACE FUNCTION sales_tsh(p_mand numeric) RETURNS varchar
LANGUAGE sql IMMUTABLE AS $$ SELECT CASE WHEN p_mand > 0 THEN 'بدهكار' ELSE 'بستانكار' END::varchar $$;

-- Shamsi month index (year*12 + month, month 12 counted as 0 of the next year) of a date,
-- near enough for the sales chart's month labels.
CREATE OR REPLACE FUNCTION sales_month_ref(p_dat timestamp) RETURNS integer
LANGUAGE sql IMMUTABLE AS $$
  SELECT ((EXTRACT(year FROM p_dat - interval '20 days')::int - 621) * 12
          + ((EXTRACT(month FROM p_dat - interval '20 days')::int + 9) % 12) + 1)
$$;

-- a1, cast, copyfactor (asltot): keeps the party's balance row in lasttot up to date.
CREATE OR REPLACE FUNCTION asltot(idcast integer) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE m numeric := sales_balance(idcast);
BEGIN
  IF EXISTS (SELECT 1 FROM lasttot l WHERE l.idcast = asltot.idcast) THEN
    UPDATE lasttot l SET mand = abs(m), tsh = sales_tsh(m), dat = LOCALTIMESTAMP(0) WHERE l.idcast = asltot.idcast;
  ELSE
    INSERT INTO lasttot (dat, idcast, mab, mand, tsh) VALUES (LOCALTIMESTAMP(0), idcast, 0, abs(m), sales_tsh(m));
  END IF;
END $$;

-- a1, cast: @a = 1 when the party has its balance row in lasttot, 0 when not.
CREATE OR REPLACE FUNCTION check_mand_sp(idcast integer, INOUT a integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  SELECT count(*)::int INTO a FROM lasttot l WHERE l.idcast = check_mand_sp.idcast;
END $$;

-- a1 (st 1: party @idcast), close (st 2: the parties of document @idtot): recomputes the
-- balance rows.
DROP FUNCTION IF EXISTS refresh_sum_lasttot(integer, integer);
CREATE OR REPLACE FUNCTION refresh_sum_lasttot(st integer DEFAULT 1, idcast integer DEFAULT 0, idtot bigint DEFAULT 0) RETURNS void
LANGUAGE plpgsql AS $$
DECLARE r record;
BEGIN
  IF st = 1 THEN
    PERFORM asltot(refresh_sum_lasttot.idcast);
  ELSIF st = 2 THEN
    FOR r IN SELECT DISTINCT n.idtafseal FROM naghd n WHERE n.idsanad = refresh_sum_lasttot.idtot AND n.idtafseal IS NOT NULL LOOP
      PERFORM asltot(r.idtafseal);
    END LOOP;
  END IF;
END $$;

-- a1, cast, bay: marks a party's account (tafseal.stut): 3 = open in a sales/purchase window.
CREATE OR REPLACE FUNCTION edit_stut_cast(idcast integer, st integer) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE tafseal t SET stut = st WHERE t.id = idcast;
END $$;

-- a1, cast, copyfactor (get_stut, st 4): the account's state; 1 when there is no such account.
-- a1 (st 6): the party's balance (mand, tsh).
CREATE OR REPLACE FUNCTION cast_sp(st integer, id integer DEFAULT 0, OUT c1 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 4 THEN
    OPEN c1 FOR SELECT COALESCE((SELECT COALESCE(t.stut,0) FROM tafseal t WHERE t.id = cast_sp.id), 1) AS stut;
  ELSIF st = 6 THEN
    OPEN c1 FOR SELECT l.mand, l.tsh FROM lasttot l WHERE l.idcast = cast_sp.id;
  END IF;
END $$;

-- a1 (readtotchkq): the party's cheques not yet due (Expr1 sum, c count), its unsettled sales
-- invoices (count, oldest date, average age) and the two counts the form tests.
CREATE OR REPLACE FUNCTION s_totchkq(idcast integer, dat timestamp DEFAULT LOCALTIMESTAMP,
  OUT c1 refcursor, OUT c2 refcursor, OUT c3 refcursor, OUT c4 refcursor, OUT c5 refcursor, OUT c6 refcursor, OUT c7 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  OPEN c1 FOR SELECT COALESCE(SUM(k.mab),0) AS "Expr1" FROM chk k WHERE k.idcast = s_totchkq.idcast AND k.paydate >= date_trunc('day', dat);
  OPEN c2 FOR SELECT count(*)::int AS c FROM chk k WHERE k.idcast = s_totchkq.idcast AND k.paydate >= date_trunc('day', dat);
  OPEN c3 FOR SELECT count(*)::int AS count_notasvie FROM naghd n
    WHERE n.idtafseal = s_totchkq.idcast AND n.stut = 101 AND COALESCE(n.mand_tasvie,0) < n.bed;
  OPEN c4 FOR SELECT to_char(MIN(n.dat), 'YYYY/MM/DD') AS dat_notasvie FROM naghd n
    WHERE n.idtafseal = s_totchkq.idcast AND n.stut = 101 AND COALESCE(n.mand_tasvie,0) < n.bed;
  OPEN c5 FOR SELECT COALESCE(round(AVG(date_part('day', dat - n.dat)))::int, 0)::varchar AS dat_avg FROM naghd n
    WHERE n.idtafseal = s_totchkq.idcast AND n.stut = 101 AND COALESCE(n.mand_tasvie,0) < n.bed;
  OPEN c6 FOR SELECT count(*)::int AS c_dat_notasvie FROM naghd n
    WHERE n.idtafseal = s_totchkq.idcast AND n.stut = 101 AND COALESCE(n.mand_tasvie,0) < n.bed;
  OPEN c7 FOR SELECT count(*)::int AS c_dat_avg FROM naghd n
    WHERE n.idtafseal = s_totchkq.idcast AND n.stut = 101 AND COALESCE(n.mand_tasvie,0) < n.bed;
END $$;

-- a1 (sales counter), opencast, numb: the branches of the sales window.
--  1 party: name, price type, balance, side; 2 invoice total; 3/13 close the account (released:
--  -1 while lines are left on it, else 0);
--  4 the warehouse whose account this is (id, idchild); 5 the lines of a warehouse transfer;
--  6 drop the lines after the transfer and release; 7 @outvar = lines on the invoice;
--  8 current user (cu), a purchase invoice left open by this user (idcast), the first warehouse;
--  9 how many lines of good @cod the invoice has (c); 10 move the open invoice to @idcast_new;
--  11 mark a good special (prc.spec).
CREATE OR REPLACE FUNCTION a1_sp(st integer, id bigint DEFAULT 0, INOUT outvar integer DEFAULT 0,
  idcast_new integer DEFAULT 0, idprc integer DEFAULT 0, spec boolean DEFAULT false, ktype integer DEFAULT 0,
  cod integer DEFAULT 0, idcast integer DEFAULT 0,
  OUT c1 refcursor, OUT c2 refcursor, OUT c3 refcursor, OUT c4 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE m numeric; uid integer;
BEGIN
  IF st = 1 THEN
    m := sales_balance(id::int);
    OPEN c1 FOR SELECT t.nam FROM tafseal t WHERE t.id = a1_sp.id;
    OPEN c2 FOR SELECT COALESCE(t.pricetype, 1) AS pricetype FROM tafseal t WHERE t.id = a1_sp.id;
    OPEN c3 FOR SELECT abs(m) AS mand;
    OPEN c4 FOR SELECT sales_tsh(m) AS tsh;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT COALESCE(SUM(p.numb * p.price), 0) AS sumfactor FROM prctmp p WHERE p.idcast = a1_sp.id;
  ELSIF st IN (3, 13) THEN
    -- left with lines, the account stays open (-1) until it is opened again from the open accounts
    UPDATE tafseal t SET stut = CASE WHEN EXISTS (SELECT 1 FROM prctmp p WHERE p.idcast = a1_sp.id) THEN -1 ELSE 0 END
    WHERE t.id = a1_sp.id AND t.stut IN (3, -1);
  ELSIF st = 4 THEN
    OPEN c1 FOR SELECT a.id, COALESCE(a.idchild, 0) AS idchild FROM anbar a WHERE a.idcastanbar = a1_sp.id;
  ELSIF st = 5 THEN
    OPEN c1 FOR SELECT p.* FROM prctmp p WHERE p.idcast = a1_sp.id ORDER BY p.id;
  ELSIF st = 6 THEN
    DELETE FROM prctmp p WHERE p.idcast = a1_sp.id;
    UPDATE tafseal t SET stut = 0 WHERE t.id = a1_sp.id AND t.stut = 3;
  ELSIF st = 7 THEN
    SELECT count(*)::int INTO outvar FROM prctmp p WHERE p.idcast = a1_sp.id;
  ELSIF st = 8 THEN
    SELECT cu.curuserid INTO uid FROM currentuser cu LIMIT 1;
    OPEN c1 FOR SELECT COALESCE((SELECT cu.curuser FROM currentuser cu LIMIT 1), '') AS cu;
    OPEN c2 FOR SELECT b.idcast FROM bayprctmp b WHERE b.idcuruser = uid ORDER BY b.id LIMIT 1;
    OPEN c3 FOR SELECT a.id, a.nam FROM anbar a WHERE COALESCE(a.stut,0) = 0 ORDER BY a.id LIMIT 1;
  ELSIF st = 9 THEN
    OPEN c1 FOR SELECT count(*)::int AS c FROM prctmp p WHERE p.cod = a1_sp.cod AND p.idcast = a1_sp.idcast;
  ELSIF st = 10 THEN
    UPDATE prctmp p SET idcast = idcast_new WHERE p.idcast = a1_sp.id;
    UPDATE tafseal t SET stut = 0 WHERE t.id = a1_sp.id AND t.stut = 3;
  ELSIF st = 11 THEN
    UPDATE prc p SET spec = CASE WHEN a1_sp.spec THEN 1 ELSE 0 END WHERE p.id = idprc;
  END IF;
END $$;
ALTER TABLE bayprctmp ADD COLUMN IF NOT EXISTS idcuruser integer;

-- a1: the goods of a warehouse for the sales grid, filtered by name or code (@sstr is a LIKE
-- pattern); @ns = 0 hides goods out of stock; @idcast <> 0 shows only goods that party bought.
DROP FUNCTION IF EXISTS prcq(integer, integer, varchar, integer);
CREATE OR REPLACE FUNCTION prcq(idanbar integer, ns integer DEFAULT 0, sstr varchar DEFAULT '%%', idcast integer DEFAULT 0)
RETURNS TABLE (id integer, unam varchar, nam varchar, numb numeric, box integer, unit varchar, pric numeric,
  price numeric, price1 numeric, price2 numeric, price3 numeric, price4 numeric, lastpric numeric, avg_pric numeric,
  ktype integer, spec integer, p_avma numeric, mainid integer, idanbar integer)
LANGUAGE sql STABLE AS $$
  SELECT p.id, p.unam, p.nam, COALESCE(p.numb,0), COALESCE(p.box,1)::int, p.unit, COALESCE(p.pric,0),
         COALESCE(p.price,0), COALESCE(p.price1,0), COALESCE(p.price2,0), COALESCE(p.price3,0), COALESCE(p.price4,0),
         COALESCE(p.lastpric,0), COALESCE(p.avg_pric,0), COALESCE(p.ktype,0), COALESCE(p.spec,0),
         COALESCE(p.per_av,0) + COALESCE(p.per_ma,0), p.mainid, p.idanbar
  FROM prc p
  WHERE COALESCE(p.stut,0) = 0 AND p.idanbar = $1
    AND (COALESCE(p.nam,'') LIKE COALESCE(NULLIF($3,''),'%%') OR COALESCE(p.unam,'') LIKE COALESCE(NULLIF($3,''),'%%')
         OR p.id::text LIKE COALESCE(NULLIF($3,''),'%%') OR COALESCE(p.barcod,'') LIKE COALESCE(NULLIF($3,''),'%%'))
    AND ($2 <> 0 OR COALESCE(p.numb,0) > 0 OR COALESCE(p.ktype,0) = 2)
    AND ($4 = 0 OR p.id IN (SELECT f.cod FROM mainfprc f WHERE f.idcast = $4))
  ORDER BY p.nam
$$;

-- a1: the lines of the party's open invoice (filtered by name with @sstr), then the totals
-- (sumkol goods, sumav duty and tax, sumtakh discount, sumkol_av goods plus duty and tax) and
-- the weight (sumwi).
CREATE OR REPLACE FUNCTION prctmpq(idcast bigint, sstr varchar DEFAULT '%%', OUT c1 refcursor, OUT c2 refcursor, OUT c3 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  OPEN c1 FOR
    SELECT t.id, t.cod, p.nam, t.numb, COALESCE(t.box,1)::int AS box, t.price, COALESCE(t.ptk,0) AS ptk,
           round(t.numb * t.price) AS mab, COALESCE(t.per_av,0) AS per_av, COALESCE(t.per_ma,0) AS per_ma,
           t.idanbar, a.nam AS anbar, t.idcast, t.yad, 0 AS flag, t.mainid, t.pric, t.numfacto
    FROM prctmp t LEFT JOIN prc p ON p.id = t.cod LEFT JOIN anbar a ON a.id = t.idanbar
    WHERE t.idcast = prctmpq.idcast AND COALESCE(p.nam,'') LIKE COALESCE(NULLIF(sstr,''),'%%')
    ORDER BY t.id;
  OPEN c2 FOR
    SELECT round(SUM(x.kol)) AS sumkol, round(SUM(x.av)) AS sumav, round(SUM(x.takh)) AS sumtakh,
           round(SUM(x.kol + x.av)) AS sumkol_av
    FROM (SELECT t.numb * t.price AS kol, t.numb * t.price * COALESCE(t.ptk,0) / 100 AS takh,
                 (t.numb * t.price - t.numb * t.price * COALESCE(t.ptk,0) / 100) * (COALESCE(t.per_av,0) + COALESCE(t.per_ma,0)) / 100 AS av
          FROM prctmp t WHERE t.idcast = prctmpq.idcast) x
    HAVING count(*) > 0;
  OPEN c3 FOR SELECT COALESCE(SUM(t.numb * COALESCE(t.wi,0)), 0) AS sumwi FROM prctmp t WHERE t.idcast = prctmpq.idcast;
END $$;

-- a1 (chart): the party's sales in the current Shamsi month (sum1) and the three before it
-- (sum2..sum4), with the current month's index (ref).
CREATE OR REPLACE FUNCTION chart_sp(st integer DEFAULT 1, idcast integer DEFAULT 0)
RETURNS TABLE (sum1 numeric, sum2 numeric, sum3 numeric, sum4 numeric, ref bigint)
LANGUAGE sql STABLE AS $$
  WITH r AS (SELECT sales_month_ref(LOCALTIMESTAMP) AS cur),
  s AS (SELECT sales_month_ref(f.dat) AS m, SUM(f.numb * f.price) AS mab
        FROM mainfprc f WHERE f.idcast = $2 AND f.stut = 1 GROUP BY 1)
  SELECT COALESCE((SELECT s.mab FROM s, r WHERE s.m = r.cur), 0),
         COALESCE((SELECT s.mab FROM s, r WHERE s.m = r.cur - 1), 0),
         COALESCE((SELECT s.mab FROM s, r WHERE s.m = r.cur - 2), 0),
         COALESCE((SELECT s.mab FROM s, r WHERE s.m = r.cur - 3), 0),
         (SELECT r.cur FROM r)::bigint
$$;

-- a1 (color_mabchk): @err 0 when received cheques fall due by @dat and are not cashed,
-- 1 when some fall due within a week, 2 otherwise.
CREATE OR REPLACE FUNCTION color_mabchk(st integer DEFAULT 1, dat timestamp DEFAULT LOCALTIMESTAMP, INOUT err integer DEFAULT 2)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF EXISTS (SELECT 1 FROM chk k WHERE k.paydate::date = dat::date) THEN err := 0;
  ELSIF EXISTS (SELECT 1 FROM chk k WHERE k.paydate > dat AND k.paydate <= dat + interval '7 days') THEN err := 1;
  ELSE err := 2;
  END IF;
END $$;

-- close, view (readidpc1): this computer's id (localmatch.idmainmatch), 0 when unset.
CREATE OR REPLACE FUNCTION readidpc_sp(INOUT outvar integer DEFAULT 0)
LANGUAGE plpgsql AS $$
BEGIN
  SELECT COALESCE(MAX(l.idmainmatch), 0) INTO outvar FROM localmatch l;
END $$;

-- close, bayclose, view (ckc): the general ledger account (idkol) of a detail account.
CREATE OR REPLACE FUNCTION ckc_sp(idcast integer, INOUT outvar integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  SELECT COALESCE(MAX(t.idkol), 0) INTO outvar FROM tafseal t WHERE t.id = idcast;
END $$;

-- close, bayclose, view (cmc): the subsidiary account (idmoin) of a detail account.
CREATE OR REPLACE FUNCTION cmc_sp(idcast integer, INOUT outvar integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  SELECT COALESCE(MAX(t.idmoin), 0) INTO outvar FROM tafseal t WHERE t.id = idcast;
END $$;

-- close, a1 (numf, numf1): the next document number (after every document, invoice and
-- warehouse note number in use).
CREATE OR REPLACE FUNCTION add_nf(INOUT a numeric DEFAULT 0)
LANGUAGE plpgsql AS $$
BEGIN
  PERFORM pg_advisory_xact_lock(hashtext('add_nf'));
  SELECT GREATEST(COALESCE((SELECT MAX(s.idsanad) FROM sanad s), 0),
                  COALESCE((SELECT MAX(n2.idsanad) FROM naghd n2), 0),
                  COALESCE((SELECT MAX(f.idtot) FROM mainfprc f), 0),
                  COALESCE((SELECT MAX(r.idtot) FROM resid_kala r), 0),
                  COALESCE((SELECT MAX(k.idsanad) FROM kart_tolid k), 0)) + 1 INTO a;
END $$;

-- numf, numf1: res <> 0 when the number is free (no document holds it yet).
CREATE OR REPLACE FUNCTION extra_nf(idsanad numeric) RETURNS TABLE (res integer)
LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN EXISTS (SELECT 1 FROM sanad s WHERE s.idsanad = $1)
                OR EXISTS (SELECT 1 FROM naghd n WHERE n.idsanad = $1)
                OR EXISTS (SELECT 1 FROM mainfprc f WHERE f.idtot = $1) THEN 0 ELSE 1 END
$$;

ALTER TABLE prc ADD COLUMN IF NOT EXISTS lowprice_kol numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS hightprice_kol numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS lot integer DEFAULT 0,
                ADD COLUMN IF NOT EXISTS chk_darie integer DEFAULT 0,
                ADD COLUMN IF NOT EXISTS active_numb2 integer DEFAULT 0;

-- numb, numb_factor, copyfactor (selnumbq_numbq): one good with its stock (vi_numb), price
-- limits and the settings the quantity window reads.
DROP FUNCTION IF EXISTS numbq(integer);
CREATE OR REPLACE FUNCTION numbq(idprc integer)
RETURNS TABLE (id integer, nam varchar, unit varchar, unit2 varchar, vi_numb numeric, numb numeric, box integer,
  pric numeric, price numeric, lowprice numeric, lowprice_kol numeric, hightprice numeric, hightprice_kol numeric,
  lot integer, chk_darie integer, active_numb2 integer, f_j boolean, mainid integer, idanbar integer,
  per_av numeric, per_ma numeric, vpercent numeric, wi integer, pric_ptk numeric, lastpric numeric, avg_pric numeric,
  euprice numeric)
LANGUAGE sql STABLE AS $$
  SELECT p.id, p.nam, p.unit, p.unit2, COALESCE(p.numb,0), COALESCE(p.numb,0), COALESCE(p.box,1)::int,
         COALESCE(p.pric,0), COALESCE(p.price,0), COALESCE(p.lowprice,0), COALESCE(p.lowprice_kol,0),
         COALESCE(p.hightprice,0), COALESCE(p.hightprice_kol,0), COALESCE(p.lot,0), COALESCE(p.chk_darie,0),
         COALESCE(p.active_numb2,0), COALESCE(p.f_j,0) <> 0, COALESCE(p.mainid,p.id), COALESCE(p.idanbar,1),
         COALESCE(p.per_av,0), COALESCE(p.per_ma,0), COALESCE(p.vpercent,0), COALESCE(p.wi,0), COALESCE(p.ptk,0),
         COALESCE(p.lastpric,0), COALESCE(p.avg_pric,0), COALESCE(p.euprice,0)
  FROM prc p WHERE p.id = $1
$$;

-- numb, numb_factor: the good's price tiers (price, price1..price4) for the price combo.
DROP FUNCTION IF EXISTS price_types(integer, integer);
CREATE OR REPLACE FUNCTION price_types(st integer DEFAULT 1, idprc integer DEFAULT 0)
RETURNS TABLE (price numeric, price1 numeric, price2 numeric, price3 numeric, price4 numeric, box integer)
LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN $1 = 2 THEN COALESCE(p.box,1) ELSE 1 END * COALESCE(p.price,0),
         CASE WHEN $1 = 2 THEN COALESCE(p.box,1) ELSE 1 END * COALESCE(p.price1,0),
         CASE WHEN $1 = 2 THEN COALESCE(p.box,1) ELSE 1 END * COALESCE(p.price2,0),
         CASE WHEN $1 = 2 THEN COALESCE(p.box,1) ELSE 1 END * COALESCE(p.price3,0),
         CASE WHEN $1 = 2 THEN COALESCE(p.box,1) ELSE 1 END * COALESCE(p.price4,0),
         COALESCE(p.box,1)::int
  FROM prc p WHERE p.id = $2
$$;

-- numb, numb_factor (lastprice_numbq): the last price this party was sold the good at, and when.
CREATE OR REPLACE FUNCTION lastprice(idcast integer, mainid integer, idprc integer DEFAULT 0)
RETURNS TABLE (price numeric, dat varchar, numb numeric)
LANGUAGE sql STABLE AS $$
  SELECT f.price, to_char(f.dat, 'YYYY/MM/DD'), f.numb FROM mainfprc f
  WHERE f.idcast = $1 AND f.mainid = $2 AND f.stut = 1 ORDER BY f.dat DESC, f.id DESC LIMIT 1
$$;

-- numb: the earlier sales of the good to this party (st 1).
CREATE OR REPLACE FUNCTION numb_dg(st integer DEFAULT 1, mainid integer DEFAULT 0, idcast integer DEFAULT 0)
RETURNS TABLE (idtot integer, dat varchar, numb numeric, box numeric, price numeric, ptk numeric, mab numeric)
LANGUAGE sql STABLE AS $$
  SELECT f.idtot, to_char(f.dat, 'YYYY/MM/DD'), f.numb, f.box, f.price, COALESCE(f.ptk,0), round(f.numb * f.price)
  FROM mainfprc f WHERE f.mainid = $2 AND f.idcast = $3 AND f.stut = 1 ORDER BY f.dat DESC, f.id DESC
$$;

-- numb: st 1 the good's purchases with expiry date and currency price, then its average cost
-- (avg_pric) and last purchase price (end_avg_pric); st 2/4 the average cost of @numb units.
CREATE OR REPLACE FUNCTION numb_dg_expdat(st varchar DEFAULT '1', codkala integer DEFAULT 0, numb numeric DEFAULT 0,
  OUT c1 refcursor, OUT c2 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = '1' THEN
    OPEN c1 FOR SELECT f.idtot, to_char(f.exp_dat, 'YYYY/MM/DD') AS exp_dat, f.euprice, f.numb, f.price,
                       ''::varchar AS cod_darie, f.bachnumber
      FROM mainfprc f WHERE f.cod = codkala AND f.stut = 2 ORDER BY f.dat DESC, f.id DESC;
    OPEN c2 FOR SELECT COALESCE(p.avg_pric,0) AS avg_pric, COALESCE(p.lastpric,0) AS end_avg_pric FROM prc p WHERE p.id = codkala;
  ELSE
    OPEN c1 FOR SELECT round(COALESCE(p.avg_pric,0) * numb) AS avg_numb FROM prc p WHERE p.id = codkala;
  END IF;
END $$;

-- numb, copyfactor (run_sp_add_to_prctmp): adds a goods line to the party's open invoice.
-- @err 0 when added, 1 when the good is unknown, 2 when stock would go negative and the
-- warehouse does not allow it (the form checks stock itself first).
CREATE OR REPLACE FUNCTION add_to_prctmp(cod integer, numbt numeric, idcast integer, price numeric, box numeric,
  pric numeric, idtot integer DEFAULT 0, stut integer DEFAULT 0, mainid integer DEFAULT 0, idanbar integer DEFAULT 1,
  tp integer DEFAULT 0, ptk numeric DEFAULT 0, wi double precision DEFAULT 0, dat timestamp DEFAULT LOCALTIMESTAMP,
  yad text DEFAULT '', per_ma double precision DEFAULT 0, per_av double precision DEFAULT 0,
  per_visitor double precision DEFAULT 0, euprice numeric DEFAULT 0, exp_dat varchar DEFAULT '',
  aghsati boolean DEFAULT false, day_baz integer DEFAULT 0, bachnumber varchar DEFAULT '',
  cod_naghsh varchar DEFAULT '', cod_darie varchar DEFAULT '', numb2 numeric DEFAULT 0, INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE e timestamp; nid integer;
BEGIN
  IF NOT EXISTS (SELECT 1 FROM prc p WHERE p.id = cod) THEN err := 1; RETURN; END IF;
  BEGIN e := NULLIF(trim(exp_dat), '')::timestamp; EXCEPTION WHEN others THEN e := NULL; END;
  INSERT INTO prctmp (cod, numb, idcast, price, box, pric, idtot, stut, mainid, idanbar, tp, ptk, wi, dat, yad,
                      per_ma, per_av, per_visitor, euprice, exp_dat, aghsati, day_baz, bachnumber, cod_naghsh,
                      cod_darie, numb2, numfacto)
  VALUES (cod, numbt, idcast, price, box, pric, idtot, stut, mainid, idanbar, tp, ptk, wi::int, dat, yad,
          per_ma, per_av, per_visitor, euprice, e, aghsati, day_baz, bachnumber, cod_naghsh, cod_darie, numb2,
          COALESCE((SELECT MAX(t.numfacto) FROM prctmp t WHERE t.idcast = add_to_prctmp.idcast), 0))
  RETURNING id INTO nid;
  -- lots chosen for this good on this computer go with the new line
  UPDATE lot_numbers l SET id_line = nid
  WHERE l.cod = add_to_prctmp.cod AND l.idcast = add_to_prctmp.idcast AND l.id_line IS NULL AND l.idtot IS NULL
    AND l.id_pc = (SELECT COALESCE(MAX(m.idmainmatch), 0) FROM localmatch m);
  err := 0;
END $$;

-- numb_factor (run_sp_update_prctmp): changes a line of the open invoice (@idprctmp).
CREATE OR REPLACE FUNCTION update_prctmp(cod integer, numbt numeric, idcast integer, price numeric, box numeric,
  pric numeric, idtot integer DEFAULT 0, stut integer DEFAULT 0, mainid integer DEFAULT 0, idanbar integer DEFAULT 1,
  tp integer DEFAULT 0, ptk numeric DEFAULT 0, wi double precision DEFAULT 0, dat timestamp DEFAULT LOCALTIMESTAMP,
  yad text DEFAULT '', per_ma double precision DEFAULT 0, per_av double precision DEFAULT 0,
  per_visitor double precision DEFAULT 0, idprctmp integer DEFAULT 0, day_baz integer DEFAULT 0,
  bachnumber varchar DEFAULT '', numb2 numeric DEFAULT 0, INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE prctmp t SET cod = update_prctmp.cod, numb = numbt, price = update_prctmp.price, box = update_prctmp.box,
         pric = update_prctmp.pric, idtot = update_prctmp.idtot, stut = update_prctmp.stut, mainid = update_prctmp.mainid,
         idanbar = update_prctmp.idanbar, tp = update_prctmp.tp, ptk = update_prctmp.ptk, wi = update_prctmp.wi::int,
         dat = update_prctmp.dat, yad = update_prctmp.yad, per_ma = update_prctmp.per_ma, per_av = update_prctmp.per_av,
         per_visitor = update_prctmp.per_visitor, day_baz = update_prctmp.day_baz,
         bachnumber = update_prctmp.bachnumber, numb2 = update_prctmp.numb2
  WHERE t.id = idprctmp AND t.idcast = update_prctmp.idcast;
  err := CASE WHEN FOUND THEN 0 ELSE 1 END;
END $$;

-- a1 (run_sp_del_from_prctmp): deletes a line (@cod is the line's id) of the party's open invoice.
CREATE OR REPLACE FUNCTION del_from_prctmp(idcast integer, cod integer, flag integer DEFAULT 0) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  DELETE FROM prctmp t WHERE t.id = cod AND t.idcast = del_from_prctmp.idcast;
END $$;

-- a1, bay (chk_numb_edit): the invoice being edited on this account (idn = tafseal.idnaghd_edit),
-- then its number (numfact).
CREATE OR REPLACE FUNCTION numb_edit(idcast integer, OUT c1 refcursor, OUT c2 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  OPEN c1 FOR SELECT COALESCE(t.idnaghd_edit, 0)::bigint AS idn FROM tafseal t WHERE t.id = idcast;
  OPEN c2 FOR SELECT trim(n.numfact) AS numfact, n.idsanad FROM naghd n
    WHERE n.id = (SELECT t.idnaghd_edit FROM tafseal t WHERE t.id = idcast);
END $$;

ALTER TABLE printtitle ADD COLUMN IF NOT EXISTS idtot bigint,
                       ADD COLUMN IF NOT EXISTS idcast integer,
                       ADD COLUMN IF NOT EXISTS nam varchar(500),
                       ADD COLUMN IF NOT EXISTS dat timestamp(0),
                       ADD COLUMN IF NOT EXISTS typestut integer,
                       ADD COLUMN IF NOT EXISTS ftype integer,
                       ADD COLUMN IF NOT EXISTS stut_factor integer DEFAULT 0,
                       ADD COLUMN IF NOT EXISTS sharh varchar(500),
                       ADD COLUMN IF NOT EXISTS yad text;

-- print (after close), view: prints the invoice @numfact: its lines go to printprc (row
-- number radef) and its header to printtitle, which Rp_sellkala_printprc then reads.
-- @typestut 1 sale, 2 purchase, 3 purchase return, 4 sale return; @err 0, 1 no such invoice.
CREATE OR REPLACE FUNCTION printtbls_sellkala_rp_sp(numfactor varchar DEFAULT '', typestut integer DEFAULT 1,
  dat timestamp DEFAULT LOCALTIMESTAMP, ftype integer DEFAULT 1, numfact bigint DEFAULT 0, callloc integer DEFAULT 0,
  INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c integer;
BEGIN
  DELETE FROM printprc;
  DELETE FROM printtitle;
  INSERT INTO printprc (id, box, cod, dat, expr3, idcast, idtot, nam, numb, price, radef, unam, unit, unit2, wi,
                        ptk, per_av, per_ma, yad, mab)
  SELECT f.id, f.box, f.cod, f.dat, COALESCE(p.unit,''), f.idcast, f.idtot, COALESCE(p.nam, f.nam), f.numb, f.price,
         row_number() OVER (ORDER BY f.id)::int, p.unam, p.unit, p.unit2, f.wi,
         COALESCE(f.ptk,0), COALESCE(f.per_av,0), COALESCE(f.per_ma,0),
         CASE WHEN ftype = 4 THEN '' ELSE f.yad END, round(f.numb * f.price)
  FROM mainfprc f LEFT JOIN prc p ON p.id = f.cod WHERE f.idtot = numfact;
  GET DIAGNOSTICS c = ROW_COUNT;
  IF c = 0 THEN err := 1; RETURN; END IF;
  INSERT INTO printtitle (shfactor, idtot, idcast, nam, dat, typestut, ftype, stut_factor, sharh, yad)
  SELECT COALESCE(s.shfactor, 0), numfact, f.idcast, t.nam, CASE WHEN ftype = 2 THEN NULL ELSE f.dat END,
         typestut, ftype, 0, s.sharh, (SELECT n.yad FROM naghd n WHERE n.idsanad = numfact AND n.stut = 101 LIMIT 1)
  FROM (SELECT f2.idcast, MIN(f2.dat) AS dat FROM mainfprc f2 WHERE f2.idtot = numfact GROUP BY f2.idcast) f
  LEFT JOIN tafseal t ON t.id = f.idcast LEFT JOIN sanad s ON s.idsanad = numfact
  LIMIT 1;
  err := 0;
END $$;

-- print (main.print_mainfactor) and the other invoice prints: what printtbls_sellkala_rp_sp put
-- in place, as the invoice report reads it: 0 lines, 1 header, 2 totals (totf_bakasr the amount
-- to pay), 3 titles, 4 the party's balance, 5 the invoice's payments, 6 layout settings (none),
-- 7 payment terms (tadad_roz, use_sumf), 8-12 the term discounts, 13 count of saved notes (c),
-- 14 the saved notes.
CREATE OR REPLACE FUNCTION rp_sellkala_printprc(OUT c1 refcursor, OUT c2 refcursor, OUT c3 refcursor,
  OUT c4 refcursor, OUT c5 refcursor, OUT c6 refcursor, OUT c7 refcursor, OUT c8 refcursor, OUT c9 refcursor,
  OUT c10 refcursor, OUT c11 refcursor, OUT c12 refcursor, OUT c13 refcursor, OUT c14 refcursor, OUT c15 refcursor)
LANGUAGE plpgsql AS $$
DECLARE t record; tot numeric; takh numeric; av numeric; m numeric;
BEGIN
  SELECT * INTO t FROM printtitle LIMIT 1;
  SELECT COALESCE(SUM(p.mab),0), COALESCE(SUM(round(p.mab * p.ptk / 100)),0),
         COALESCE(SUM(round((p.mab - p.mab * p.ptk / 100) * (p.per_av + p.per_ma) / 100)),0)
    INTO tot, takh, av FROM printprc p;
  m := sales_balance(t.idcast);
  OPEN c1 FOR SELECT p.radef, p.cod, p.nam, p.unit, p.box, p.numb, p.price, p.ptk, p.mab, p.yad, p.idtot, p.dat
    FROM printprc p ORDER BY p.radef;
  OPEN c2 FOR SELECT t.shfactor, t.stut_factor, t.idtot, t.idcast, t.nam, to_char(t.dat, 'YYYY/MM/DD') AS dat,
                     t.typestut, t.sharh, t.yad;
  OPEN c3 FOR SELECT tot AS totf, takh AS totf_takh, av AS totf_av, tot - takh + av AS totf_bakasr;
  OPEN c4 FOR SELECT r.title1, r.title2 FROM report_title r LIMIT 1;
  OPEN c5 FOR SELECT abs(m) AS mand, sales_tsh(m) AS tsh;
  OPEN c6 FOR SELECT n.stut, n.bed, n.bas, n.sharh FROM naghd n WHERE n.idsanad = t.idtot AND n.stut IN (1, 3, 14, 115) ORDER BY n.id;
  OPEN c7 FOR SELECT 0 AS pset_active WHERE false;
  OPEN c8 FOR SELECT 0 AS tadad_roz, 0 AS use_sumf WHERE false;
  OPEN c9 FOR SELECT 0::numeric AS totf_takh0 WHERE false;
  OPEN c10 FOR SELECT 0::numeric AS totf_takh1 WHERE false;
  OPEN c11 FOR SELECT 0::numeric AS totf_takh1_0 WHERE false;
  OPEN c12 FOR SELECT 0::numeric AS totf_takh2 WHERE false;
  OPEN c13 FOR SELECT 0::numeric AS totf_takh2_0 WHERE false;
  OPEN c14 FOR SELECT 0 AS c;
  OPEN c15 FOR SELECT ''::varchar AS tozih1, ''::varchar AS tozih2, 0::numeric AS mabtakh1, 0::numeric AS mabtakh2 WHERE false;
END $$;

-- print (selected_print_type 2): the invoice printed with its discount folded into the prices.
CREATE OR REPLACE FUNCTION rp_sellkala_printprc_change_darai() RETURNS void
LANGUAGE sql AS $$
  UPDATE printprc SET price = round(price * (100 - COALESCE(ptk,0)) / 100), mab = round(numb * price * (100 - COALESCE(ptk,0)) / 100), ptk = 0
$$;

-- print (after close): the cheques of the invoice @idt still to be completed (no bank or date).
CREATE OR REPLACE FUNCTION editchk(idt bigint) RETURNS TABLE (id integer, sh integer, mab numeric, paydate timestamp, bank varchar)
LANGUAGE sql STABLE AS $$
  SELECT k.id, k.sh, k.mab, k.paydate, k.bank FROM chk k
  WHERE k.numfact = $1 AND (k.paydate IS NULL OR COALESCE(k.bank,'') = '')
$$;

-- numb: the good's stock in its second unit (numb2: bought minus sold).
CREATE OR REPLACE FUNCTION mand_numb2_sp(cod varchar) RETURNS TABLE (numb2 numeric)
LANGUAGE sql STABLE AS $$
  SELECT COALESCE(SUM(CASE WHEN f.stut = 2 THEN f.numb2 ELSE -f.numb2 END), 0)
  FROM mainfprc f WHERE f.cod = NULLIF($1, '')::int
$$;

-- Lot (serial) numbers of goods kept by lot (prc.lot = 1): bought (stut 2) and sold (stut 1).
-- A lot is first chosen on a computer (id_pc, from the quantity window), then tied to the
-- invoice line (id_line), and gets the document number (idtot) when the invoice is saved.
CREATE TABLE IF NOT EXISTS lot_numbers ();
ALTER TABLE lot_numbers ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
                        ADD COLUMN IF NOT EXISTS cod integer,
                        ADD COLUMN IF NOT EXISTS idcast integer,
                        ADD COLUMN IF NOT EXISTS lot varchar(100),
                        ADD COLUMN IF NOT EXISTS id_pc integer,
                        ADD COLUMN IF NOT EXISTS id_line integer,
                        ADD COLUMN IF NOT EXISTS stut integer,
                        ADD COLUMN IF NOT EXISTS idtot integer;

-- numb, lotnumber, close, bayclose: lot numbers of a line.
--  6 the lots of good @cod still in stock (matching @sstr), selt = chosen on this computer;
--  2 choose lot @lottxt (for the line @id_bayprctmp when it is a line of @idcast, else on computer
--    @id_bayprctmp); 4 drop the chosen lot @id_bayprctmp; 10 the lots of line @id_bayprctmp;
--  8 (sale) / 7 (purchase) check the lots of @idcast's open invoice: one row (stut, nam) with
--    stut 0 all right, 1 a lot twice on the invoice, 2 a lot already used, 3 count <> quantity.
CREATE OR REPLACE FUNCTION lotnumber_sp(st integer, id_bayprctmp integer DEFAULT 0, stut integer DEFAULT 1,
  cod integer DEFAULT 0, sstr varchar DEFAULT '', idcast integer DEFAULT 0, lottxt varchar DEFAULT '',
  idtot integer DEFAULT 0, OUT c1 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 6 THEN
    OPEN c1 FOR
      SELECT b.lot, CASE WHEN EXISTS (SELECT 1 FROM lot_numbers t WHERE t.cod = lotnumber_sp.cod AND t.lot = b.lot
                     AND t.stut = lotnumber_sp.stut AND t.idtot IS NULL AND t.id_line IS NULL
                     AND t.id_pc = id_bayprctmp) THEN 1 ELSE 0 END AS selt,
             (SELECT t.id FROM lot_numbers t WHERE t.cod = lotnumber_sp.cod AND t.lot = b.lot AND t.idtot IS NULL
                AND t.id_line IS NULL AND t.id_pc = id_bayprctmp LIMIT 1) AS id
      FROM (SELECT DISTINCT l.lot FROM lot_numbers l WHERE l.cod = lotnumber_sp.cod AND l.stut = 2 AND l.idtot IS NOT NULL
              AND l.lot LIKE '%' || COALESCE(sstr,'') || '%'
              AND NOT EXISTS (SELECT 1 FROM lot_numbers s WHERE s.cod = l.cod AND s.lot = l.lot AND s.stut = 1 AND s.idtot IS NOT NULL)) b
      ORDER BY b.lot;
  ELSIF st = 2 THEN
    IF EXISTS (SELECT 1 FROM prctmp p WHERE p.id = id_bayprctmp AND p.cod = lotnumber_sp.cod AND p.idcast = lotnumber_sp.idcast) THEN
      INSERT INTO lot_numbers (cod, idcast, lot, id_line, stut) VALUES (cod, idcast, trim(lottxt), id_bayprctmp, stut);
    ELSIF NOT EXISTS (SELECT 1 FROM lot_numbers t WHERE t.id_pc = id_bayprctmp AND t.cod = lotnumber_sp.cod
                        AND t.lot = trim(lottxt) AND t.idtot IS NULL AND t.id_line IS NULL) THEN
      INSERT INTO lot_numbers (cod, idcast, lot, id_pc, stut) VALUES (cod, idcast, trim(lottxt), id_bayprctmp, stut);
    END IF;
  ELSIF st = 4 THEN
    DELETE FROM lot_numbers t WHERE t.id = id_bayprctmp AND t.idtot IS NULL;
  ELSIF st = 10 THEN
    OPEN c1 FOR SELECT t.id, t.lot, t.cod, p.nam FROM lot_numbers t LEFT JOIN prc p ON p.id = t.cod
      WHERE t.id_line = id_bayprctmp AND t.stut = lotnumber_sp.stut AND t.idtot IS NULL ORDER BY t.id;
  ELSIF st IN (7, 8) THEN
    OPEN c1 FOR
      WITH lines AS (
        SELECT x.id, x.cod, x.numb FROM prctmp x WHERE st = 8 AND x.idcast = lotnumber_sp.idcast
      ), chk AS (
        SELECT p.nam,
          CASE WHEN EXISTS (SELECT 1 FROM lot_numbers t WHERE t.id_line = l.id AND t.idtot IS NULL
                              GROUP BY t.lot HAVING count(*) > 1) THEN 1
               WHEN EXISTS (SELECT 1 FROM lot_numbers t JOIN lot_numbers o ON o.cod = t.cod AND o.lot = t.lot
                              AND o.stut = t.stut AND o.idtot IS NOT NULL
                            WHERE t.id_line = l.id AND t.idtot IS NULL) THEN 2
               WHEN (SELECT count(*) FROM lot_numbers t WHERE t.id_line = l.id AND t.idtot IS NULL) <> l.numb THEN 3
               ELSE 0 END AS stut
        FROM lines l JOIN prc p ON p.id = l.cod WHERE COALESCE(p.lot,0) = 1)
      SELECT COALESCE((SELECT c.stut FROM chk c WHERE c.stut <> 0 LIMIT 1), 0) AS stut,
             (SELECT c.nam FROM chk c WHERE c.stut <> 0 LIMIT 1) AS nam;
  END IF;
END $$;

-- numb (on leaving): drops the lots chosen on this computer that no line took.
CREATE OR REPLACE FUNCTION del_lttmp_exit_numb() RETURNS void
LANGUAGE sql AS $$
  DELETE FROM lot_numbers t WHERE t.id_line IS NULL AND t.idtot IS NULL
    AND t.id_pc = (SELECT COALESCE(MAX(l.idmainmatch), 0) FROM localmatch l)
$$;

-- numb_factor, lotnumber (selfrom_prctmp): st 1 a line of the open invoice (numbf its quantity
-- in cartons, tedad as cartons/units text); st 2 the cartons/units text of @numb units (numbtxt_final).
CREATE OR REPLACE FUNCTION numb_factor(st integer, idprctmp integer DEFAULT 0, numb numeric DEFAULT 0,
  box numeric DEFAULT 1, OUT c1 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR
      SELECT t.id, t.cod, t.idcast, p.nam, t.numb, COALESCE(t.box,1)::int AS box,
             round(t.numb / NULLIF(COALESCE(t.box,1),0), 4) AS numbf,
             floor(t.numb / NULLIF(COALESCE(t.box,1),0))::text || '/' || (t.numb - floor(t.numb / NULLIF(COALESCE(t.box,1),0)) * COALESCE(t.box,1))::int::text AS tedad,
             t.price, COALESCE(t.ptk,0) AS ptk, t.yad, COALESCE(t.per_visitor,0) AS per_visitor,
             COALESCE(t.per_ma,0) AS per_ma, COALESCE(t.per_av,0) AS per_av, COALESCE(t.day_baz,0) AS day_baz,
             t.bachnumber, COALESCE(t.numb2,0) AS numb2, t.mainid, t.idanbar
      FROM prctmp t LEFT JOIN prc p ON p.id = t.cod WHERE t.id = idprctmp;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT floor(numb / NULLIF(box,0))::text || '/' || (numb - floor(numb / NULLIF(box,0)) * box)::int::text AS numbtxt_final;
  END IF;
END $$;

-- Cheques received while an invoice is being closed (close), kept until the invoice is saved.
CREATE TABLE IF NOT EXISTS chktmp ();
ALTER TABLE chktmp ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
                   ADD COLUMN IF NOT EXISTS idcast integer,
                   ADD COLUMN IF NOT EXISTS sh varchar(50),
                   ADD COLUMN IF NOT EXISTS mab numeric(19,4),
                   ADD COLUMN IF NOT EXISTS nowdate timestamp(0),
                   ADD COLUMN IF NOT EXISTS paydate timestamp(0),
                   ADD COLUMN IF NOT EXISTS sharh varchar(255),
                   ADD COLUMN IF NOT EXISTS bank varchar(500),
                   ADD COLUMN IF NOT EXISTS stut integer,
                   ADD COLUMN IF NOT EXISTS shhesab varchar(500),
                   ADD COLUMN IF NOT EXISTS travel boolean DEFAULT false,
                   ADD COLUMN IF NOT EXISTS sh_sayad varchar(100),
                   ADD COLUMN IF NOT EXISTS idfax integer DEFAULT 0,
                   ADD COLUMN IF NOT EXISTS idkarpardaz integer DEFAULT 0,
                   ADD COLUMN IF NOT EXISTS id_chk integer DEFAULT 0;
ALTER TABLE tafseal ADD COLUMN IF NOT EXISTS credit_chk numeric(19,4) DEFAULT 0;

-- close (chktmpins_sp): a cheque received with the invoice; @error 0 saved, 1 the same cheque
-- number is already on this invoice.
CREATE OR REPLACE FUNCTION chktmpins_sp(sh varchar, mab numeric, nowdate timestamp, paydate timestamp, idcast integer,
  sharh varchar DEFAULT '', bank varchar DEFAULT '', stut integer DEFAULT 0, shhesab varchar DEFAULT '',
  travel boolean DEFAULT false, sh_sayad varchar DEFAULT '', INOUT error integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF EXISTS (SELECT 1 FROM chktmp c WHERE c.idcast = chktmpins_sp.idcast AND c.sh = trim(chktmpins_sp.sh)
               AND c.bank = chktmpins_sp.bank) THEN
    error := 1; RETURN;
  END IF;
  INSERT INTO chktmp (idcast, sh, mab, nowdate, paydate, sharh, bank, stut, shhesab, travel, sh_sayad)
  VALUES (idcast, trim(sh), mab, nowdate, paydate, sharh, bank, stut, shhesab, travel, sh_sayad);
  error := 0;
END $$;

-- close: the branches of the closing window for the party @idcast.
--  1 on opening: 0 balance (mand, tsh), 1 goods total (exp1), 2 additions and deductions
--    (closetmp), 3 visitors, 4 cash boxes, 5 deductions (exp1sm), 6 additions (exp2sm),
--    7 discount of the lines (sumtakh), 8 the last repayment days (salbon), 9 the cash box this
--    user used last, 10 visitors defined (c), 11 banks, 12 duty and tax (sum_avma), 13 the last
--    asset-sale flag (monprice), 14 the visitors' commission of the lines (visit), 15 the duty and
--    tax account, 16 the bank this user's last card payment went to; 2 drop the cheques entered
--    (cancel); 4 on saving: 0 goods total before the lines' discounts (exp4), 1 balance,
--    2 additions less deductions (summa), 3 duty and tax (sumav); 5 balance of visitor
--    @idcast (mand, then tsh); 6 the cheques entered; 7 credit limit (cr); 8/10 drop the entered
--    cheque @idtemp (@error); 11 the rows of invoice @numfact on ledger account @idkol with @stut;
--    12 the visitor and levels of the party's last invoice; 13 the party's balance before
--    document row @idnaghd; 14 cheque credit (cr2) and the party's cheques not yet due (sm).
CREATE OR REPLACE FUNCTION close_sp(st integer, idcast integer DEFAULT 0, edit integer DEFAULT 0,
  idnaghd bigint DEFAULT 0, iduser integer DEFAULT 0, date timestamp DEFAULT LOCALTIMESTAMP,
  idtemp integer DEFAULT 0, idchk integer DEFAULT 0, numfact varchar DEFAULT '', idkol integer DEFAULT 0,
  stut integer DEFAULT 0, INOUT error integer DEFAULT 0,
  OUT c1 refcursor, OUT c2 refcursor, OUT c3 refcursor, OUT c4 refcursor, OUT c5 refcursor, OUT c6 refcursor,
  OUT c7 refcursor, OUT c8 refcursor, OUT c9 refcursor, OUT c10 refcursor, OUT c11 refcursor, OUT c12 refcursor,
  OUT c13 refcursor, OUT c14 refcursor, OUT c15 refcursor, OUT c16 refcursor, OUT c17 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE m numeric;
BEGIN
  IF st = 1 THEN
    m := sales_balance(idcast);
    -- the additions and deductions start from zero each time the window opens
    DELETE FROM closetmp;
    INSERT INTO closetmp (idmoin, mab, yad)
      SELECT o.id, 0, '' FROM obdato o WHERE o.st_obdato IN (3, 4) AND COALESCE(o.stut,0) = 0 ORDER BY o.st_obdato, o.id;
    OPEN c1 FOR SELECT abs(m) AS mand, sales_tsh(m) AS tsh;
    OPEN c2 FOR SELECT COALESCE(round(SUM(t.numb * t.price)), 0) AS exp1 FROM prctmp t WHERE t.idcast = close_sp.idcast;
    OPEN c3 FOR SELECT c.id, c.idmoin, o.msharh AS nam, c.mab, c.yad FROM closetmp c JOIN obdato o ON o.id = c.idmoin ORDER BY c.id;
    OPEN c4 FOR SELECT 0 AS id, ''::varchar AS nam UNION ALL
                SELECT t.id, t.nam FROM tafseal t WHERE t.isf = 1 AND COALESCE(t.stut,0) <> 1 ORDER BY 1;
    OPEN c5 FOR SELECT t.id, t.nam FROM tafseal t
      WHERE t.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 1) AND COALESCE(t.stut,0) <> 1 ORDER BY t.id;
    OPEN c6 FOR SELECT COALESCE(SUM(c.mab),0) AS exp1sm FROM closetmp c WHERE c.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 4);
    OPEN c7 FOR SELECT COALESCE(SUM(c.mab),0) AS exp2sm FROM closetmp c WHERE c.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 3);
    OPEN c8 FOR SELECT COALESCE(round(SUM(t.numb * t.price * COALESCE(t.ptk,0) / 100)), 0) AS sumtakh FROM prctmp t WHERE t.idcast = close_sp.idcast;
    OPEN c9 FOR SELECT n.salbon FROM naghd n WHERE n.idtafseal = close_sp.idcast AND n.stut = 101 ORDER BY n.id DESC LIMIT 1;
    OPEN c10 FOR SELECT n.idtafseal FROM naghd n
      WHERE n.idcuruser = iduser AND n.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 1) ORDER BY n.id DESC LIMIT 1;
    OPEN c11 FOR SELECT count(*)::int AS c FROM tafseal t WHERE t.isf = 1;
    OPEN c12 FOR SELECT t.id, t.nam FROM tafseal t
      WHERE t.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 2) AND COALESCE(t.stut,0) <> 1 ORDER BY t.nam;
    OPEN c13 FOR SELECT round(SUM((t.numb * t.price - t.numb * t.price * COALESCE(t.ptk,0) / 100)
                                  * (COALESCE(t.per_av,0) + COALESCE(t.per_ma,0)) / 100)) AS sum_avma
      FROM prctmp t WHERE t.idcast = close_sp.idcast HAVING SUM(COALESCE(t.per_av,0) + COALESCE(t.per_ma,0)) <> 0;
    OPEN c14 FOR SELECT COALESCE(n.monprice,0)::int AS monprice FROM naghd n
      WHERE n.idtafseal = close_sp.idcast AND n.stut = 101 ORDER BY n.id DESC LIMIT 1;
    OPEN c15 FOR SELECT round(SUM(t.numb * t.price * COALESCE(t.per_visitor,0) / 100)) AS visit
      FROM prctmp t WHERE t.idcast = close_sp.idcast HAVING SUM(COALESCE(t.per_visitor,0)) <> 0;
    OPEN c16 FOR SELECT t.id, t.idkol, t.idmoin FROM tafseal t WHERE t.st_taf = 14;
    OPEN c17 FOR SELECT n.idtafseal FROM naghd n
      WHERE n.idcuruser = iduser AND n.stut = 115 AND n.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 2)
      ORDER BY n.id DESC LIMIT 1;
  ELSIF st = 2 THEN
    DELETE FROM chktmp c WHERE c.idcast = close_sp.idcast;
    DELETE FROM closetmp;
  ELSIF st = 4 THEN
    m := sales_balance(idcast);
    OPEN c1 FOR SELECT COALESCE(round(SUM(t.numb * t.price)), 0) AS exp4 FROM prctmp t WHERE t.idcast = close_sp.idcast;
    OPEN c2 FOR SELECT abs(m) AS mand, sales_tsh(m) AS tsh;
    OPEN c3 FOR SELECT COALESCE(SUM(CASE WHEN o.st_obdato = 3 THEN c.mab ELSE -c.mab END), 0) AS summa
      FROM closetmp c JOIN obdato o ON o.id = c.idmoin;
    OPEN c4 FOR SELECT COALESCE(round(SUM((t.numb * t.price - t.numb * t.price * COALESCE(t.ptk,0) / 100)
                                  * (COALESCE(t.per_av,0) + COALESCE(t.per_ma,0)) / 100)), 0) AS sumav
      FROM prctmp t WHERE t.idcast = close_sp.idcast;
  ELSIF st = 5 THEN
    m := sales_balance(idcast);
    OPEN c1 FOR SELECT abs(m) AS mand;
    OPEN c2 FOR SELECT sales_tsh(m) AS tsh;
  ELSIF st = 6 THEN
    OPEN c1 FOR SELECT c.id AS idtemp, c.sh, c.mab, c.paydate, c.bank, c.shhesab AS shhasab, c.stut, c.idfax, c.idkarpardaz,
                       c.id_chk, c.sharh, c.sh_sayad
      FROM chktmp c WHERE c.idcast = close_sp.idcast ORDER BY c.id;
  ELSIF st = 7 THEN
    OPEN c1 FOR SELECT COALESCE(t.mab, 0) AS cr FROM tafseal t WHERE t.id = close_sp.idcast;
  ELSIF st IN (8, 10) THEN
    DELETE FROM chktmp c WHERE c.id = idtemp AND c.idcast = close_sp.idcast;
    error := CASE WHEN FOUND THEN 0 ELSE 1 END;
  ELSIF st = 11 THEN
    OPEN c1 FOR SELECT n.* FROM naghd n WHERE trim(n.numfact) = trim(close_sp.numfact) AND n.idkol = close_sp.idkol
      AND n.stut = close_sp.stut ORDER BY n.id;
  ELSIF st = 12 THEN
    OPEN c1 FOR SELECT COALESCE(n.idvisitor,0) AS idvisitor, COALESCE(n.lastrec,0) AS lastrec, COALESCE(n.firstrec,0) AS firstrec
      FROM naghd n WHERE n.idtafseal = close_sp.idcast AND n.stut = 101 ORDER BY n.id DESC LIMIT 1;
  ELSIF st = 13 THEN
    OPEN c1 FOR SELECT COALESCE(SUM(n.bed - n.bas), 0) AS mand FROM naghd n
      WHERE n.idtafseal = (SELECT x.idtafseal FROM naghd x WHERE x.id = idnaghd) AND n.id < idnaghd;
  ELSIF st = 14 THEN
    OPEN c1 FOR SELECT COALESCE(t.credit_chk, 0) AS cr2 FROM tafseal t WHERE t.id = close_sp.idcast;
    OPEN c2 FOR SELECT COALESCE(SUM(k.mab), 0) AS sm FROM chk k WHERE k.idcast = close_sp.idcast AND k.paydate >= date_trunc('day', date);
  END IF;
END $$;

-- a1 (F6, update_prctmp_lastprice): copies each line's last purchase price (prc.lastpric) onto
-- the open invoice's lines before the price check; @err 0.
CREATE OR REPLACE FUNCTION update_prctmp_lastprice_sp(st integer DEFAULT 1, idcast integer DEFAULT 0, INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE prctmp t SET lastprice = COALESCE(p.lastpric, 0) FROM prc p WHERE p.id = t.cod AND t.idcast = update_prctmp_lastprice_sp.idcast;
  err := 0;
END $$;

-- prctmp (price check before closing): st 1 the lines sold under their last purchase price.
CREATE OR REPLACE FUNCTION prctmp_mprc_sp(st integer DEFAULT 1, idcast integer DEFAULT 0)
RETURNS TABLE (id integer, nam varchar, numb numeric, price numeric, lastprice numeric)
LANGUAGE sql STABLE AS $$
  SELECT t.id, p.nam, t.numb, t.price, t.lastprice FROM prctmp t LEFT JOIN prc p ON p.id = t.cod
  WHERE $1 = 1 AND t.idcast = $2 AND t.price < COALESCE(t.lastprice, 0) ORDER BY t.id
$$;

-- prctmp (price check): st 1 sets the price of line @id.
CREATE OR REPLACE FUNCTION prctmp_sp(st integer, id integer, price numeric) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 1 THEN UPDATE prctmp t SET price = prctmp_sp.price WHERE t.id = prctmp_sp.id; END IF;
END $$;

-- view, view2, view_all (earlier invoices and documents of the party @idcast):
--  1 the party's rows (naghd), newest first; 3 document @numfact: 0 its goods lines,
--    1 its bank rows, 2 cheques (chkmab), 3 card payments (kartmab), 4 cash (nmab),
--    5 additions and deductions; 11 @m = the document kind (stut) of the party's row in
--    document @id; 12/13/14 open sales invoice @numfacto (party row @idnaghd) again for
--    editing on the party's account (@error 0, 1 when lines are already open there);
--  15 the party's balance (mand, tsh); 16 the party (nam) of document @numfacto's invoice row;
--  17 1 when document @numfact is older than @days days, else 0.
CREATE OR REPLACE FUNCTION view_sp(st integer, idcast integer DEFAULT 0, id numeric DEFAULT 0,
  numfact bigint DEFAULT 0, numfacto varchar DEFAULT '', idchk integer DEFAULT 0, idnaghd bigint DEFAULT 0,
  days integer DEFAULT 0, INOUT m integer DEFAULT 0, INOUT error integer DEFAULT 0,
  OUT c1 refcursor, OUT c2 refcursor, OUT c3 refcursor, OUT c4 refcursor, OUT c5 refcursor, OUT c6 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE mm numeric; nf bigint;
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR
      SELECT n.id, trim(n.numfact) AS numfact, to_char(n.dat, 'YYYY/MM/DD') AS dat, n.sharh, n.bed, n.bas,
             n.mand, n.tsh, n.stut, COALESCE(n.yad, '') AS yad, COALESCE(n.radifid, 0) AS radifid, n.idtafseal,
             COALESCE(n.idchk, 0) AS idchk, n.edit, COALESCE(n.bank_asi, 0) AS bank_asi, n.idsanad
      FROM naghd n WHERE n.idtafseal = view_sp.idcast ORDER BY n.dat DESC, n.id DESC;
  ELSIF st = 3 THEN
    nf := numfact;
    OPEN c1 FOR SELECT f.id, f.cod, COALESCE(p.nam, f.nam) AS nam, f.numb, COALESCE(f.box,1)::int AS box, f.price,
                       COALESCE(f.ptk,0) AS ptk, round(f.numb * f.price) AS mab, f.yad, a.nam AS anbar
      FROM mainfprc f LEFT JOIN prc p ON p.id = f.cod LEFT JOIN anbar a ON a.id = f.idanbar
      WHERE f.idtot = nf ORDER BY f.id;
    OPEN c2 FOR SELECT n.id, t.nam, n.bed, n.bas, n.sharh FROM naghd n LEFT JOIN tafseal t ON t.id = n.idtafseal
      WHERE n.idsanad = nf AND n.stut = 115 ORDER BY n.id;
    OPEN c3 FOR SELECT COALESCE(SUM(n.bed),0) AS chkmab FROM naghd n WHERE n.idsanad = nf AND n.stut = 3;
    OPEN c4 FOR SELECT COALESCE(SUM(n.bed),0) AS kartmab FROM naghd n WHERE n.idsanad = nf AND n.stut = 115;
    OPEN c5 FOR SELECT COALESCE(SUM(n.bed),0) AS nmab FROM naghd n WHERE n.idsanad = nf AND n.stut = 1;
    OPEN c6 FOR SELECT n.id, n.sharh, n.bed, n.bas FROM naghd n WHERE n.idsanad = nf AND n.stut IN (14, 40) ORDER BY n.id;
  ELSIF st = 11 THEN
    SELECT COALESCE(MAX(n.stut), 0) INTO m FROM naghd n WHERE n.idsanad = id::bigint AND n.idtafseal = view_sp.idcast;
  ELSIF st IN (12, 13, 14) THEN
    nf := NULLIF(trim(numfacto), '')::bigint;
    IF EXISTS (SELECT 1 FROM prctmp t WHERE t.idcast = view_sp.idcast) THEN error := 1; RETURN; END IF;
    INSERT INTO prctmp (cod, numb, idcast, price, box, pric, idtot, stut, mainid, idanbar, tp, ptk, wi, dat, yad,
                        per_ma, per_av, per_visitor, euprice, exp_dat, numfacto, bachnumber, numb2)
      SELECT f.cod, f.numb, view_sp.idcast, f.price, f.box, f.pric, 0, 0, f.mainid, f.idanbar, f.tp, f.ptk, f.wi, f.dat,
             f.yad, f.per_ma, f.per_av, f.per_visitor, f.euprice, f.exp_dat, f.idtot, f.bachnumber, f.numb2
      FROM mainfprc f WHERE f.idtot = nf ORDER BY f.id;
    UPDATE tafseal t SET idnaghd_edit = idnaghd WHERE t.id = view_sp.idcast;
    error := 0;
  ELSIF st = 15 THEN
    mm := sales_balance(idcast);
    OPEN c1 FOR SELECT abs(mm) AS mand, sales_tsh(mm) AS tsh;
  ELSIF st = 16 THEN
    OPEN c1 FOR SELECT t.nam FROM naghd n JOIN tafseal t ON t.id = n.idtafseal
      WHERE n.idsanad = NULLIF(trim(numfacto), '')::bigint AND n.stut IN (101, 102) LIMIT 1;
  ELSIF st = 17 THEN
    OPEN c1 FOR SELECT CASE WHEN EXISTS (SELECT 1 FROM sanad s WHERE s.idsanad = numfact
                                          AND s.dat < LOCALTIMESTAMP - make_interval(days => COALESCE(days,0)))
                       THEN 1 ELSE 0 END AS n;
  END IF;
END $$;

-- view, frm_show_asnad (the document of an invoice): st 1 for document @idsanad: 0 its header
-- (dat, sharh, curusernam, stut), 1 its rows with their accounts, 2 its cheques, 3 when it was
-- entered (ndat).
CREATE OR REPLACE FUNCTION asnad_sp(st integer DEFAULT 1, numfact varchar DEFAULT '', idsanad bigint DEFAULT 0,
  OUT c1 refcursor, OUT c2 refcursor, OUT c3 refcursor, OUT c4 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  OPEN c1 FOR SELECT to_char(s.dat, 'YYYY/MM/DD') AS dat, s.sharh, u.curusernam, s.stut
    FROM sanad s LEFT JOIN LATERAL (SELECT n.curusernam FROM naghd n WHERE n.idsanad = s.idsanad ORDER BY n.id LIMIT 1) u ON true
    WHERE s.idsanad = asnad_sp.idsanad;
  OPEN c2 FOR SELECT n.id, n.idkol, n.idmoin, n.idtafseal, t.nam, n.sharh, n.bed, n.bas, n.stut, n.yad
    FROM naghd n LEFT JOIN tafseal t ON t.id = n.idtafseal WHERE n.idsanad = asnad_sp.idsanad ORDER BY n.id;
  OPEN c3 FOR SELECT k.id, k.sh, k.mab, k.paydate, k.bank, k.stut FROM chk k WHERE k.numfact = asnad_sp.idsanad ORDER BY k.id;
  OPEN c4 FOR SELECT to_char(MIN(n.nowdate), 'YYYY/MM/DD HH24:MI') AS ndat FROM naghd n WHERE n.idsanad = asnad_sp.idsanad;
END $$;

-- opencast (open accounts), a1 (F1), cast: the parties with an invoice open in the sales window.
--  1 those whose name matches @sstr (id, nam, stut, lines, sum); 2/3 the party @id's state (stut,
--  3 = open in a window); 4 release party @id (-1 while it has lines, else 0); 5 mark party
--  @idcast open in the window (stut 3);
--  6 the parties with open invoices.
CREATE OR REPLACE FUNCTION opencast_sp(st integer, sstr varchar DEFAULT '%%', id integer DEFAULT 0,
  idcast integer DEFAULT 0, OUT c1 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st IN (1, 6) THEN
    OPEN c1 FOR
      SELECT t.id, t.nam, COALESCE(t.stut,0) AS stut, count(p.id)::int AS lines, round(SUM(p.numb * p.price)) AS sumfactor
      FROM tafseal t JOIN prctmp p ON p.idcast = t.id
      WHERE st = 6 OR COALESCE(t.nam,'') LIKE COALESCE(NULLIF(sstr,''),'%%') OR t.id::text LIKE COALESCE(NULLIF(sstr,''),'%%')
      GROUP BY t.id, t.nam, t.stut ORDER BY t.nam;
  ELSIF st IN (2, 3) THEN
    OPEN c1 FOR SELECT COALESCE(t.stut,0) AS stut FROM tafseal t WHERE t.id = opencast_sp.id;
  ELSIF st = 4 THEN
    UPDATE tafseal t SET stut = CASE WHEN EXISTS (SELECT 1 FROM prctmp p WHERE p.idcast = opencast_sp.id) THEN -1 ELSE 0 END
    WHERE t.id = opencast_sp.id AND t.stut IN (3, -1);
  ELSIF st = 5 THEN
    UPDATE tafseal t SET stut = 3 WHERE t.id = opencast_sp.idcast;
  END IF;
END $$;

ALTER TABLE prc ADD COLUMN IF NOT EXISTS euprice numeric(19,4) DEFAULT 0;

-- copyfactor, copy_convertfactor (search_castcopy): the parties to copy an invoice to (name or
-- code matching @sstr).
CREATE OR REPLACE FUNCTION copyfactor_castq(sstr varchar DEFAULT '%%')
RETURNS TABLE (id integer, nam varchar, stut integer)
LANGUAGE sql STABLE AS $$
  SELECT t.id, t.nam, COALESCE(t.stut,0) FROM tafseal t
  WHERE COALESCE(t.is_cast,0) = 1 AND COALESCE(t.stut,0) <> 1
    AND (COALESCE(t.nam,'') LIKE '%' || COALESCE($1,'') || '%' OR t.id::text LIKE '%' || COALESCE($1,'') || '%')
  ORDER BY t.nam
$$;

-- copyfactor: st 1 @outvar = 1 when the sales invoice of document @shfactor exists, else 0; st 2 its lines.
CREATE OR REPLACE FUNCTION copyfactor(st integer, shfactor bigint DEFAULT 0, INOUT outvar integer DEFAULT 0, OUT c1 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE d bigint := shfactor;
BEGIN
  IF st = 1 THEN
    outvar := CASE WHEN EXISTS (SELECT 1 FROM mainfprc f WHERE f.idtot = d AND f.stut = 1) THEN 1 ELSE 0 END;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT f.cod, f.idanbar, COALESCE(p.nam, f.nam) AS nam, f.price, f.numb, COALESCE(f.ptk,0) AS ptk,
                       COALESCE(f.yad,'') AS yad, COALESCE(f.numb2,0) AS numb2, COALESCE(f.box,1)::int AS box, f.mainid
      FROM mainfprc f LEFT JOIN prc p ON p.id = f.cod WHERE f.idtot = d AND f.stut = 1 ORDER BY f.id;
  END IF;
END $$;

-- copy_convertfactor: st 1 @outvar = 1 when the invoice of document @shfactor (sale, purchase or return) exists;
-- st 2 its lines, to be entered as a sale, a purchase or a purchase return.
CREATE OR REPLACE FUNCTION copyfactor_convert(st integer, shfactor bigint DEFAULT 0, INOUT outvar integer DEFAULT 0, OUT c1 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE d bigint := shfactor;
BEGIN
  IF st = 1 THEN
    outvar := CASE WHEN EXISTS (SELECT 1 FROM mainfprc f WHERE f.idtot = d) THEN 1 ELSE 0 END;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT f.cod, f.idanbar, COALESCE(p.nam, f.nam) AS nam, f.price, f.numb, COALESCE(f.ptk,0) AS ptk,
                       COALESCE(f.yad,'') AS yad, COALESCE(f.numb2,0) AS numb2, COALESCE(f.box,1)::int AS box, f.mainid, f.stut
      FROM mainfprc f LEFT JOIN prc p ON p.id = f.cod WHERE f.idtot = d ORDER BY f.id;
  END IF;
END $$;

-- a1, bayprctmp, copyfactor, copy_convertfactor (chk_anbar_permision): st 1 the permission
-- code (idchild) of warehouse @idanbar.
CREATE OR REPLACE FUNCTION anbar_permision(idanbar integer, st integer DEFAULT 1)
RETURNS TABLE (id integer, nam varchar, idchild integer)
LANGUAGE sql STABLE AS $$
  SELECT a.id, a.nam, COALESCE(a.idchild, 0) FROM anbar a WHERE $2 = 1 AND a.id = $1
$$;

-- The lines of a purchase invoice being entered (bay, bayprctmp), per supplier (idcast).
ALTER TABLE bayprctmp ADD COLUMN IF NOT EXISTS cod integer,
                      ADD COLUMN IF NOT EXISTS nam varchar(500),
                      ADD COLUMN IF NOT EXISTS unam varchar(500),
                      ADD COLUMN IF NOT EXISTS pric numeric(19,4),
                      ADD COLUMN IF NOT EXISTS price numeric(19,4),
                      ADD COLUMN IF NOT EXISTS box numeric(19,4),
                      ADD COLUMN IF NOT EXISTS unit varchar(500),
                      ADD COLUMN IF NOT EXISTS stut integer,
                      ADD COLUMN IF NOT EXISTS mainid integer,
                      ADD COLUMN IF NOT EXISTS ptk numeric(19,4),
                      ADD COLUMN IF NOT EXISTS idanbar integer,
                      ADD COLUMN IF NOT EXISTS dat timestamp(0),
                      ADD COLUMN IF NOT EXISTS numb numeric(19,4),
                      ADD COLUMN IF NOT EXISTS vi_numb varchar(100),
                      ADD COLUMN IF NOT EXISTS radif integer,
                      ADD COLUMN IF NOT EXISTS exp_dat timestamp(3),
                      ADD COLUMN IF NOT EXISTS yad text,
                      ADD COLUMN IF NOT EXISTS wi numeric(19,4),
                      ADD COLUMN IF NOT EXISTS per_ma numeric(19,4),
                      ADD COLUMN IF NOT EXISTS per_av numeric(19,4),
                      ADD COLUMN IF NOT EXISTS euprice numeric(19,4),
                      ADD COLUMN IF NOT EXISTS pfactor integer,
                      ADD COLUMN IF NOT EXISTS bachnumber varchar(100),
                      ADD COLUMN IF NOT EXISTS cod_darie varchar(100),
                      ADD COLUMN IF NOT EXISTS numb2 numeric(19,4) DEFAULT 0;
ALTER TABLE prc ADD COLUMN IF NOT EXISTS hightpricekol numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS lowpricekol numeric(19,4) DEFAULT 0,
                ADD COLUMN IF NOT EXISTS cod_darie varchar(100);

-- bay: the goods to buy, of warehouse @idanbar (0 = every warehouse), matching @sstr.
DROP FUNCTION IF EXISTS prcq_bay(integer, integer, varchar, integer);
CREATE OR REPLACE FUNCTION prcq_bay(idanbar integer, ns integer DEFAULT 0, sstr varchar DEFAULT '%%', idcast integer DEFAULT 0)
RETURNS TABLE (id integer, unam varchar, nam varchar, numb numeric, box integer, unit varchar, pric numeric,
  price numeric, lastpric numeric, mainid integer, idanbar integer, anbar varchar)
LANGUAGE sql STABLE AS $$
  SELECT p.id, p.unam, p.nam, COALESCE(p.numb,0), COALESCE(p.box,1)::int, p.unit, COALESCE(p.pric,0),
         COALESCE(p.price,0), COALESCE(p.lastpric,0), COALESCE(p.mainid, p.id), p.idanbar, a.nam
  FROM prc p LEFT JOIN anbar a ON a.id = p.idanbar
  WHERE COALESCE(p.stut,0) = 0 AND ($1 = 0 OR p.idanbar = $1) AND COALESCE(p.ktype,0) <> 2
    AND (COALESCE(p.nam,'') LIKE COALESCE(NULLIF($3,''),'%%') OR COALESCE(p.unam,'') LIKE COALESCE(NULLIF($3,''),'%%')
         OR p.id::text LIKE COALESCE(NULLIF($3,''),'%%') OR COALESCE(p.barcod,'') LIKE COALESCE(NULLIF($3,''),'%%'))
  ORDER BY p.nam
$$;

-- bayprctmp (insintobayprctmp_sp), copy_convertfactor: adds a line to the supplier's purchase
-- invoice being entered; @outvar 0 added, 1 the good is unknown.
CREATE OR REPLACE FUNCTION bayprctmpins_sp(cod integer, nam varchar DEFAULT '', unam varchar DEFAULT '',
  pric numeric DEFAULT 0, price numeric DEFAULT 0, box numeric DEFAULT 1, unit varchar DEFAULT '',
  idcast integer DEFAULT 0, stut integer DEFAULT 0, mainid integer DEFAULT 0, ptk numeric DEFAULT 0,
  idanbar integer DEFAULT 1, dat timestamp DEFAULT LOCALTIMESTAMP, numb numeric DEFAULT 0, vi_numb varchar DEFAULT '',
  radif integer DEFAULT 0, exp_dat varchar DEFAULT '', yad text DEFAULT '', wi double precision DEFAULT 0,
  per_ma double precision DEFAULT 0, per_av double precision DEFAULT 0, euprice numeric DEFAULT 0,
  pfactor integer DEFAULT 0, bachnumber varchar DEFAULT '', cod_darie varchar DEFAULT '', numb2 numeric DEFAULT 0,
  INOUT outvar integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE e timestamp; uid integer;
BEGIN
  IF NOT EXISTS (SELECT 1 FROM prc p WHERE p.id = cod) THEN outvar := 1; RETURN; END IF;
  BEGIN e := NULLIF(trim(exp_dat), '')::timestamp; EXCEPTION WHEN others THEN e := NULL; END;
  SELECT cu.curuserid INTO uid FROM currentuser cu LIMIT 1;
  INSERT INTO bayprctmp (cod, nam, unam, pric, price, box, unit, idcast, stut, mainid, ptk, idanbar, dat, numb, vi_numb,
                         radif, exp_dat, yad, wi, per_ma, per_av, euprice, pfactor, bachnumber, cod_darie, numb2, idcuruser)
  VALUES (cod, nam, unam, pric, price, box, unit, idcast, stut, mainid, ptk, idanbar, dat, numb, vi_numb,
          CASE WHEN COALESCE(radif,0) = 0 THEN COALESCE((SELECT MAX(b.radif) FROM bayprctmp b WHERE b.idcast = bayprctmpins_sp.idcast), 0) + 1 ELSE radif END,
          e, yad, wi, per_ma, per_av, euprice, pfactor, bachnumber, cod_darie, numb2, uid);
  outvar := 0;
END $$;

-- bayprctmp, bayprctmp_edit, copy_convertfactor: the purchase line window's branches.
--  1 good @id (prc row, prickol its carton price), then its currency price; 2 the last price
--  good @cod (its mainid) was bought at from supplier @idca (mpric); 3 @outvar = the last line number of supplier @idcast;
--  6 the earlier purchases of good @mainid from supplier @idcast; 7 the warehouses, then the one
--  supplier @idcast's last line went to (else the first); 8 line @idbayprctmp; 9 cartons/units text of @numb
--  (numbtxt_final); 10 whether good @cod carries duty and tax (c).
CREATE OR REPLACE FUNCTION bayprctmp_sp(st integer, id integer DEFAULT 0, cod integer DEFAULT 0, idca integer DEFAULT 0,
  idcast integer DEFAULT 0, mainid integer DEFAULT 0, idbayprctmp integer DEFAULT 0, numb numeric DEFAULT 0,
  box numeric DEFAULT 1, INOUT outvar integer DEFAULT 0, OUT c1 refcursor, OUT c2 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR SELECT p.id, COALESCE(p.mainid, p.id) AS mainid, p.nam, p.unam, COALESCE(p.f_j,0) <> 0 AS f_j,
                       COALESCE(p.active_numb2,0) AS active_numb2,
                       COALESCE(p.box,1)::int AS box, p.unit, COALESCE(p.pric,0) AS pric, COALESCE(p.price,0) AS price,
                       COALESCE(p.lowprice,0) AS lowprice, COALESCE(p.hightprice,0) AS hightprice,
                       COALESCE(p.lowpricekol,0) AS lowpricekol, COALESCE(p.hightpricekol,0) AS hightpricekol,
                       COALESCE(p.cod_darie,'') AS cod_darie, p.idanbar, COALESCE(p.per_av,0) AS per_av, COALESCE(p.per_ma,0) AS per_ma,
                       COALESCE(p.wi,0) AS wi, round(COALESCE(p.pric,0) * COALESCE(p.box,1)) AS prickol
      FROM prc p WHERE p.id = bayprctmp_sp.id;
    OPEN c2 FOR SELECT COALESCE(p.euprice,0) AS euprice FROM prc p WHERE p.id = bayprctmp_sp.id;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT f.price AS mpric FROM mainfprc f WHERE f.mainid = bayprctmp_sp.cod AND f.idcast = idca AND f.stut = 2
      ORDER BY f.dat DESC, f.id DESC LIMIT 1;
  ELSIF st = 3 THEN
    SELECT COALESCE(MAX(b.radif), 0) INTO outvar FROM bayprctmp b WHERE b.idcast = bayprctmp_sp.idcast;
  ELSIF st = 6 THEN
    OPEN c1 FOR SELECT f.idtot, to_char(f.dat, 'YYYY/MM/DD') AS dat, f.numb, f.box, f.price, COALESCE(f.ptk,0) AS ptk
      FROM mainfprc f WHERE f.mainid = bayprctmp_sp.mainid AND f.idcast = bayprctmp_sp.idcast AND f.stut = 2
      ORDER BY f.dat DESC, f.id DESC;
  ELSIF st = 7 THEN
    OPEN c1 FOR SELECT a.id, a.nam FROM anbar a WHERE COALESCE(a.stut,0) = 0 ORDER BY a.id;
    OPEN c2 FOR SELECT COALESCE((SELECT b.idanbar FROM bayprctmp b WHERE b.idcast = bayprctmp_sp.idcast ORDER BY b.id DESC LIMIT 1),
                                (SELECT MIN(a.id) FROM anbar a WHERE COALESCE(a.stut,0) = 0), 1) AS idanbar;
  ELSIF st = 8 THEN
    OPEN c1 FOR SELECT b.*, round(b.numb / NULLIF(COALESCE(b.box,1),0), 4) AS numbf FROM bayprctmp b WHERE b.id = idbayprctmp;
  ELSIF st = 9 THEN
    OPEN c1 FOR SELECT floor(numb / NULLIF(box,0))::text || '/' || (numb - floor(numb / NULLIF(box,0)) * box)::int::text AS numbtxt_final;
  ELSIF st = 10 THEN
    OPEN c1 FOR SELECT CASE WHEN COALESCE(p.per_av,0) + COALESCE(p.per_ma,0) <> 0 THEN 1 ELSE 0 END AS c FROM prc p WHERE p.id = cod;
  END IF;
END $$;

-- bay: the supplier's purchase invoice being entered (a line's purchase price is its pric).
--  1 its lines, then the totals (sumkol goods, sumtakh discount, sumav duty and tax);
--  3 delete line @id; 4 renumber the lines after line number @delradif was removed;
--  12 @cont = proformas numbered @idn on the supplier's account.
CREATE OR REPLACE FUNCTION bay_sp(st integer, idcast integer DEFAULT 0, id integer DEFAULT 0, delradif integer DEFAULT 0,
  dg_rowcount integer DEFAULT 0, idn integer DEFAULT 0, INOUT cont integer DEFAULT 0, OUT c1 refcursor, OUT c2 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR SELECT b.id, b.radif, b.cod, COALESCE(p.nam, b.nam) AS nam, b.numb, COALESCE(b.box,1)::int AS box,
                       b.pric AS price, COALESCE(b.ptk,0) AS ptk, round(b.numb * b.pric) AS mab, a.nam AS anbar, b.mainid,
                       b.idanbar, b.yad, to_char(b.exp_dat, 'YYYY/MM/DD') AS exp_dat, b.pfactor
      FROM bayprctmp b LEFT JOIN prc p ON p.id = b.cod LEFT JOIN anbar a ON a.id = b.idanbar
      WHERE b.idcast = bay_sp.idcast ORDER BY b.radif, b.id;
    OPEN c2 FOR SELECT round(SUM(b.numb * b.pric)) AS sumkol, round(SUM(b.numb * b.pric * COALESCE(b.ptk,0) / 100)) AS sumtakh,
                       round(SUM((b.numb * b.pric - b.numb * b.pric * COALESCE(b.ptk,0) / 100) * (COALESCE(b.per_av,0) + COALESCE(b.per_ma,0)) / 100)) AS sumav
      FROM bayprctmp b WHERE b.idcast = bay_sp.idcast HAVING count(*) > 0;
  ELSIF st = 3 THEN
    DELETE FROM bayprctmp b WHERE b.id = bay_sp.id AND b.idcast = bay_sp.idcast;
  ELSIF st = 4 THEN
    UPDATE bayprctmp b SET radif = b.radif - 1 WHERE b.idcast = bay_sp.idcast AND b.radif > delradif;
  ELSIF st = 12 THEN
    SELECT count(*)::int INTO cont FROM sefaresh s WHERE s.id = idn AND s.idcast = bay_sp.idcast AND s.kind = 1;
  END IF;
END $$;

-- Cheques paid with a purchase invoice being closed (bayclose), kept until the invoice is saved.
CREATE TABLE IF NOT EXISTS baychktmp ();
ALTER TABLE baychktmp ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
                      ADD COLUMN IF NOT EXISTS idcast integer,
                      ADD COLUMN IF NOT EXISTS sh varchar(50),
                      ADD COLUMN IF NOT EXISTS mab numeric(19,4),
                      ADD COLUMN IF NOT EXISTS nowdate timestamp(0),
                      ADD COLUMN IF NOT EXISTS paydate timestamp(0),
                      ADD COLUMN IF NOT EXISTS sharh varchar(255),
                      ADD COLUMN IF NOT EXISTS bank varchar(500),
                      ADD COLUMN IF NOT EXISTS stut integer,
                      ADD COLUMN IF NOT EXISTS shhesab varchar(500),
                      ADD COLUMN IF NOT EXISTS travel boolean DEFAULT false,
                      ADD COLUMN IF NOT EXISTS idbank integer DEFAULT 0,
                      ADD COLUMN IF NOT EXISTS idtafseal integer DEFAULT 0,
                      ADD COLUMN IF NOT EXISTS chktype integer DEFAULT 0,
                      ADD COLUMN IF NOT EXISTS sh_sayad varchar(100),
                      ADD COLUMN IF NOT EXISTS idchk integer DEFAULT 0;
-- The purchase costs entered for a supplier's invoice (bayclose_haz): the cost account (cod2),
-- the amount and how it is spread over the lines (ttype: 1 by amount, 2 by count, 3 by weight).
ALTER TABLE bay_haz ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY,
                    ADD COLUMN IF NOT EXISTS ttype integer DEFAULT 1,
                    ADD COLUMN IF NOT EXISTS yad text;

-- bayclose: a cheque paid with the purchase invoice; @error 0 saved, 1 that cheque is already there.
CREATE OR REPLACE FUNCTION baychktmpins_sp(sh varchar, mab numeric, nowdate timestamp, paydate timestamp, idcast integer,
  sharh varchar DEFAULT '', bank varchar DEFAULT '', stut integer DEFAULT 0, shhesab varchar DEFAULT '',
  travel boolean DEFAULT false, idbank integer DEFAULT 0, idtafseal integer DEFAULT 0, chktype integer DEFAULT 0,
  sh_sayad varchar DEFAULT '', INOUT error integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF EXISTS (SELECT 1 FROM baychktmp c WHERE c.idcast = baychktmpins_sp.idcast AND c.sh = trim(baychktmpins_sp.sh)
               AND COALESCE(c.idbank,0) = COALESCE(baychktmpins_sp.idbank,0)) THEN
    error := 1; RETURN;
  END IF;
  INSERT INTO baychktmp (idcast, sh, mab, nowdate, paydate, sharh, bank, stut, shhesab, travel, idbank, idtafseal, chktype, sh_sayad)
  VALUES (idcast, trim(sh), mab, nowdate, paydate, sharh, bank, stut, shhesab, travel, idbank, idtafseal, chktype, sh_sayad);
  error := 0;
END $$;

-- bayclose (closing a purchase invoice of supplier @idcast):
--  1 0 warehouses, 1 banks, 2 the document being edited (@idtemp), 3 cash boxes, 4 banks for
--    card payments; 2 the supplier's balance (mand, tsh); 3 on opening: 0 goods total,
--    1 balance, 2 its side, 3 discount of the lines, 4 costs (bay_haz) total, 5 the duty and tax
--    account, 6 duty and tax of the lines (sum_avma), 7 the supplier's currency (monid);
--  4 the cheques entered, then their sum (sm); 5 the rows of document @numfact of kind @stut on
--    account @idkol; 8 drop entered cheque @idtemp (@error); 9 visitors;
--  10 the visitor and levels of the supplier's last purchase; 11 0 lines' discount (sumt_kala),
--    1 goods total (sumf), 2 costs total (sumh); 12 duty and tax at @per_takh percent (avma).
CREATE OR REPLACE FUNCTION bayclose_sp(st integer, idcast integer DEFAULT 0, idtemp bigint DEFAULT 0,
  iduser integer DEFAULT 0, per_takh numeric DEFAULT 0, idchk integer DEFAULT 0, numfact varchar DEFAULT '',
  stut integer DEFAULT 0, idkol integer DEFAULT 0, INOUT error integer DEFAULT 0,
  OUT c1 refcursor, OUT c2 refcursor, OUT c3 refcursor, OUT c4 refcursor, OUT c5 refcursor, OUT c6 refcursor,
  OUT c7 refcursor, OUT c8 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE m numeric;
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR SELECT a.id, a.nam FROM anbar a WHERE COALESCE(a.stut,0) = 0 ORDER BY a.id;
    OPEN c2 FOR SELECT t.id, t.nam FROM tafseal t
      WHERE t.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 2) AND COALESCE(t.stut,0) <> 1 ORDER BY t.nam;
    OPEN c3 FOR SELECT n.id, trim(n.numfact) AS numfact, n.idsanad FROM naghd n WHERE n.id = idtemp;
    OPEN c4 FOR SELECT t.id, t.nam FROM tafseal t
      WHERE t.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 1) AND COALESCE(t.stut,0) <> 1 ORDER BY t.id;
    OPEN c5 FOR SELECT t.id, t.nam FROM tafseal t
      WHERE t.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 2) AND COALESCE(t.stut,0) <> 1 ORDER BY t.nam;
  ELSIF st = 2 THEN
    m := sales_balance(idcast);
    OPEN c1 FOR SELECT abs(m) AS mand, sales_tsh(m) AS tsh;
  ELSIF st = 3 THEN
    m := sales_balance(idcast);
    OPEN c1 FOR SELECT COALESCE(SUM(b.numb * b.pric), 0) AS sumkol FROM bayprctmp b WHERE b.idcast = bayclose_sp.idcast;
    OPEN c2 FOR SELECT abs(m) AS mand;
    OPEN c3 FOR SELECT sales_tsh(m) AS tsh;
    OPEN c4 FOR SELECT COALESCE(SUM(b.numb * b.pric * COALESCE(b.ptk,0) / 100), 0) AS sumtakh FROM bayprctmp b WHERE b.idcast = bayclose_sp.idcast;
    OPEN c5 FOR SELECT COALESCE(SUM(h.mab), 0) AS sumh FROM bay_haz h WHERE h.idcast = bayclose_sp.idcast;
    OPEN c6 FOR SELECT t.id, t.idkol, t.idmoin FROM tafseal t WHERE t.st_taf = 14;
    OPEN c7 FOR SELECT round(SUM((b.numb * b.pric - b.numb * b.pric * COALESCE(b.ptk,0) / 100)
                                 * (COALESCE(b.per_av,0) + COALESCE(b.per_ma,0)) / 100)) AS sum_avma
      FROM bayprctmp b WHERE b.idcast = bayclose_sp.idcast HAVING SUM(COALESCE(b.per_av,0) + COALESCE(b.per_ma,0)) <> 0;
    OPEN c8 FOR SELECT COALESCE((SELECT t.monid FROM tafseal t WHERE t.id = bayclose_sp.idcast), 0) AS monid;
  ELSIF st = 4 THEN
    OPEN c1 FOR SELECT c.id AS idtemp, c.sh, c.mab, c.paydate, c.bank, c.shhesab AS shhasab, c.stut, c.idbank, c.idtafseal,
                       c.chktype, c.sharh, c.sh_sayad, c.idchk AS id_chk
      FROM baychktmp c WHERE c.idcast = bayclose_sp.idcast ORDER BY c.id;
    OPEN c2 FOR SELECT COALESCE(SUM(c.mab), 0) AS sm FROM baychktmp c WHERE c.idcast = bayclose_sp.idcast;
  ELSIF st = 5 THEN
    OPEN c1 FOR SELECT n.* FROM naghd n WHERE trim(n.numfact) = trim(bayclose_sp.numfact) AND n.stut = bayclose_sp.stut
      AND (n.idtafseal = idkol OR n.idkol = idkol) ORDER BY n.id;
  ELSIF st = 8 THEN
    DELETE FROM baychktmp c WHERE c.id = idtemp AND c.idcast = bayclose_sp.idcast;
    error := CASE WHEN FOUND THEN 0 ELSE 1 END;
  ELSIF st = 9 THEN
    OPEN c1 FOR SELECT t.id, t.nam FROM tafseal t WHERE t.isf = 1 AND COALESCE(t.stut,0) <> 1 ORDER BY t.nam;
  ELSIF st = 10 THEN
    OPEN c1 FOR SELECT COALESCE(n.idvisitor,0) AS idvisitor, COALESCE(n.lastrec,0) AS lastrec, COALESCE(n.firstrec,0) AS firstrec
      FROM naghd n WHERE n.idtafseal = bayclose_sp.idcast AND n.stut = 102 ORDER BY n.id DESC LIMIT 1;
  ELSIF st = 11 THEN
    OPEN c1 FOR SELECT COALESCE(round(SUM(b.numb * b.pric * COALESCE(b.ptk,0) / 100)), 0) AS sumt_kala FROM bayprctmp b WHERE b.idcast = bayclose_sp.idcast;
    OPEN c2 FOR SELECT COALESCE(round(SUM(b.numb * b.pric)), 0) AS sumf FROM bayprctmp b WHERE b.idcast = bayclose_sp.idcast;
    OPEN c3 FOR SELECT COALESCE(SUM(h.mab), 0) AS sumh FROM bay_haz h WHERE h.idcast = bayclose_sp.idcast;
  ELSIF st = 12 THEN
    OPEN c1 FOR SELECT COALESCE(round(SUM(b.numb * b.pric - b.numb * b.pric * COALESCE(b.ptk,0) / 100) * per_takh / 100), 0) AS avma
      FROM bayprctmp b WHERE b.idcast = bayclose_sp.idcast;
  END IF;
END $$;

-- bayclose (costs of a purchase): 3 the costs entered for supplier @idcast; 4 drop cost @cod1
-- (@err 0); 6 0 how each cost is spread (ttype), 1 the lines' weight, amount and count
-- (sumwi, sumpric, sumnumb).
CREATE OR REPLACE FUNCTION bayclose_haz(st integer, idcast integer DEFAULT 0, cod1 integer DEFAULT 0,
  INOUT err integer DEFAULT 0, OUT c1 refcursor, OUT c2 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 3 THEN
    OPEN c1 FOR SELECT h.id, h.cod2, t.nam, h.mab, h.ttype, h.yad FROM bay_haz h LEFT JOIN tafseal t ON t.id = h.cod2
      WHERE h.idcast = bayclose_haz.idcast ORDER BY h.id;
  ELSIF st = 4 THEN
    DELETE FROM bay_haz h WHERE h.id = cod1;
    err := 0;
  ELSIF st = 6 THEN
    OPEN c1 FOR SELECT DISTINCT COALESCE(h.ttype,1) AS ttype FROM bay_haz h WHERE h.idcast = bayclose_haz.idcast;
    OPEN c2 FOR SELECT COALESCE(SUM(b.numb * COALESCE(b.wi,0)),0) AS sumwi, COALESCE(SUM(b.numb * b.pric),0) AS sumpric,
                       COALESCE(SUM(b.numb),0) AS sumnumb
      FROM bayprctmp b WHERE b.idcast = bayclose_haz.idcast;
  END IF;
END $$;

-- bayclose (check before saving): one row (cod_err, sharh): -1 no lines, 1 a line without
-- quantity, 2 a line without warehouse, 3 a good that no longer exists, else 0.
CREATE OR REPLACE FUNCTION check_data_bay(idcast integer) RETURNS TABLE (cod_err integer, sharh varchar)
LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN NOT EXISTS (SELECT 1 FROM bayprctmp b WHERE b.idcast = $1) THEN -1
              WHEN EXISTS (SELECT 1 FROM bayprctmp b WHERE b.idcast = $1 AND COALESCE(b.numb,0) = 0) THEN 1
              WHEN EXISTS (SELECT 1 FROM bayprctmp b WHERE b.idcast = $1 AND COALESCE(b.idanbar,0) = 0) THEN 2
              WHEN EXISTS (SELECT 1 FROM bayprctmp b WHERE b.idcast = $1 AND NOT EXISTS (SELECT 1 FROM prc p WHERE p.id = b.cod)) THEN 3
              ELSE 0 END,
         CASE WHEN EXISTS (SELECT 1 FROM bayprctmp b WHERE b.idcast = $1 AND COALESCE(b.numb,0) = 0) THEN 'تعداد كالای '
                || (SELECT b.nam FROM bayprctmp b WHERE b.idcast = $1 AND COALESCE(b.numb,0) = 0 LIMIT 1) || ' صفر است'
              WHEN EXISTS (SELECT 1 FROM bayprctmp b WHERE b.idcast = $1 AND COALESCE(b.idanbar,0) = 0) THEN 'انبار رديف خريد مشخص نيست'
              WHEN EXISTS (SELECT 1 FROM bayprctmp b WHERE b.idcast = $1 AND NOT EXISTS (SELECT 1 FROM prc p WHERE p.id = b.cod)) THEN 'كالای رديف خريد تعريف نشده است'
              ELSE '' END::varchar
$$;

-- bayclose: the asset-purchase flag (monprice) of the supplier's last purchase invoice.
CREATE OR REPLACE FUNCTION select_monprice(idcast integer) RETURNS TABLE (monprice integer)
LANGUAGE sql STABLE AS $$
  SELECT COALESCE(n.monprice, 0)::int FROM naghd n WHERE n.idtafseal = $1 AND n.stut = 102 ORDER BY n.id DESC LIMIT 1
$$;

-- Notes kept on an invoice while it is changed (goods added or dropped, payment changes).
CREATE TABLE IF NOT EXISTS yadfactor ();
ALTER TABLE yadfactor ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
                      ADD COLUMN IF NOT EXISTS numfact varchar(20),
                      ADD COLUMN IF NOT EXISTS idcast integer,
                      ADD COLUMN IF NOT EXISTS cod_kala integer,
                      ADD COLUMN IF NOT EXISTS stut integer,
                      ADD COLUMN IF NOT EXISTS numb numeric(19,4),
                      ADD COLUMN IF NOT EXISTS price numeric(19,4),
                      ADD COLUMN IF NOT EXISTS sharh varchar(500),
                      ADD COLUMN IF NOT EXISTS dat timestamp(0) DEFAULT LOCALTIMESTAMP(0),
                      ADD COLUMN IF NOT EXISTS iduser integer,
                      ADD COLUMN IF NOT EXISTS usernam varchar(200);

-- a1, bay, close, view (insert_yadfactor, insert_yadfactor_kala): st 1 note a good changed on
-- invoice @numfact (@stut 1 added, 2 dropped); st 2 note a change of the invoice (@sharh); st 3
-- the notes of invoice @numfact; with @pcnam (chk_pcnam) @outvar = computers of that name.
CREATE OR REPLACE FUNCTION insert_yadfactor_sp(st integer, cod_kala integer DEFAULT 0, stut integer DEFAULT 0,
  numfact varchar DEFAULT '', idcast integer DEFAULT 0, numb numeric DEFAULT 0, price numeric DEFAULT 0,
  sharh varchar DEFAULT '', pcnam varchar DEFAULT NULL, INOUT err integer DEFAULT 0, INOUT outvar integer DEFAULT 0,
  OUT c1 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE uid integer; unam varchar;
BEGIN
  SELECT cu.curuserid, cu.curuser INTO uid, unam FROM currentuser cu LIMIT 1;
  IF pcnam IS NOT NULL THEN
    SELECT count(*)::int INTO outvar FROM pcs p WHERE trim(p.pc_nam) = trim(pcnam);
  ELSIF st = 1 THEN
    INSERT INTO yadfactor (numfact, idcast, cod_kala, stut, numb, price, sharh, iduser, usernam)
    VALUES (trim(numfact), idcast, cod_kala, stut, numb, price,
            CASE WHEN stut = 1 THEN 'اضافه شدن كالا ' ELSE 'حذف كالا ' END || COALESCE((SELECT p.nam FROM prc p WHERE p.id = cod_kala), ''),
            uid, unam);
    err := 0;
  ELSIF st = 2 THEN
    INSERT INTO yadfactor (numfact, idcast, stut, sharh, iduser, usernam) VALUES (trim(numfact), idcast, 0, sharh, uid, unam);
    err := 0;
  ELSIF st = 3 THEN
    OPEN c1 FOR SELECT y.id, to_char(y.dat, 'YYYY/MM/DD HH24:MI') AS dat, y.sharh, y.numb, y.price, y.usernam
      FROM yadfactor y WHERE y.numfact = trim(insert_yadfactor_sp.numfact) ORDER BY y.id;
  END IF;
END $$;

-- a1, numb, bay and every form that posts a document (chk_permis_sanad): st 1 whether this
-- period takes new documents (lockstate true = open for posting, i.e. the period is not
-- locked); st 2 locks (@lockstate true) or unlocks period @idp.
CREATE OR REPLACE FUNCTION chk_permis_sanad_sp(st integer, idp integer DEFAULT 0, lockstate boolean DEFAULT false,
  OUT c1 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR SELECT COALESCE((SELECT NOT COALESCE(p.lockstate, false) FROM periods p
                                  WHERE p.id = COALESCE((SELECT a.id_db FROM active_database a LIMIT 1), (SELECT MAX(x.id) FROM periods x))),
                                 true) AS lockstate;
  ELSIF st = 2 THEN
    UPDATE periods p SET lockstate = chk_permis_sanad_sp.lockstate WHERE p.id = idp;
  END IF;
END $$;

-- khadamat (a service on the sales invoice): st 1 adds service @idkhadamat to party @idcast's
-- open invoice; @err 0 added, 1 no such service.
CREATE OR REPLACE FUNCTION khadamat_sp(st integer, idcast integer DEFAULT 0, idkhadamat integer DEFAULT 0,
  nam varchar DEFAULT '', numb numeric DEFAULT 1, price numeric DEFAULT 0, per_takh numeric DEFAULT 0,
  yad text DEFAULT '', idanbar integer DEFAULT 0, iduser integer DEFAULT 0, INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 1 THEN
    IF NOT EXISTS (SELECT 1 FROM prc p WHERE p.id = idkhadamat) THEN err := 1; RETURN; END IF;
    INSERT INTO prctmp (cod, numb, idcast, price, box, pric, idtot, stut, mainid, idanbar, tp, ptk, wi, dat, yad, per_av, per_ma)
    SELECT p.id, numb, idcast, price, 1, COALESCE(p.pric,0), 0, 0, COALESCE(p.mainid, p.id),
           COALESCE(NULLIF(idanbar,0), p.idanbar, 1), 2, per_takh, 0, LOCALTIMESTAMP(0),
           CASE WHEN trim(COALESCE(nam,'')) <> '' AND trim(nam) <> trim(p.nam) THEN trim(nam) || ' ' ELSE '' END || COALESCE(yad,''),
           COALESCE(p.per_av,0), COALESCE(p.per_ma,0)
    FROM prc p WHERE p.id = idkhadamat;
    err := 0;
  END IF;
END $$;

-- close (درصد افزایش): raises the prices of party @idcast's open invoice by @per percent.
CREATE OR REPLACE FUNCTION add_per_forosh(idcast integer, per numeric) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE prctmp t SET price = round(t.price * (100 + per) / 100) WHERE t.idcast = add_per_forosh.idcast;
END $$;

-- show_data_chk (a received cheque): st 1 0 the cheque's other rows, 1 the cheque; st 2 corrects
-- its number, due date, account number, bank and amount.
CREATE OR REPLACE FUNCTION show_data_chk_sp(st integer, idchk integer, sh varchar DEFAULT '', paydate timestamp DEFAULT NULL,
  sh_hasab varchar DEFAULT '', bank varchar DEFAULT '', mab numeric DEFAULT NULL, OUT c1 refcursor, OUT c2 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR SELECT n.id, n.idsanad, to_char(n.dat, 'YYYY/MM/DD') AS dat, n.sharh, n.bed, n.bas, t.nam
      FROM naghd n LEFT JOIN tafseal t ON t.id = n.idtafseal WHERE n.idchk = show_data_chk_sp.idchk ORDER BY n.id;
    OPEN c2 FOR SELECT k.id, k.bank, k.paydate, k.sh, k.shhasab, k.sharh, k.idcast, k.totid, k.mab FROM chk k WHERE k.id = idchk;
  ELSIF st = 2 THEN
    UPDATE chk k SET sh = NULLIF(trim(show_data_chk_sp.sh), '')::int, paydate = COALESCE(show_data_chk_sp.paydate, k.paydate),
                     shhasab = sh_hasab, bank = show_data_chk_sp.bank, mab = COALESCE(show_data_chk_sp.mab, k.mab)
    WHERE k.id = idchk;
  END IF;
END $$;

ALTER TABLE pc_pos ADD COLUMN IF NOT EXISTS banknam varchar(500),
                   ADD COLUMN IF NOT EXISTS idbank integer,
                   ADD COLUMN IF NOT EXISTS port varchar(50),
                   ADD COLUMN IF NOT EXISTS pc_nam varchar(200);

-- close, pos_list (card readers): st 1 how many readers are set up (c); st 2 the readers (id, banknam).
CREATE OR REPLACE FUNCTION pos_list_sp(st integer DEFAULT 1, OUT c1 refcursor)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR SELECT count(*)::int AS c FROM pc_pos;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT p.id, p.banknam, p.idbank, p.port FROM pc_pos p ORDER BY p.id;
  END IF;
END $$;

-- a1 (the party's averages): average days to pay (avg_par), average invoice (avg_factor),
-- average cheque (avg_chk) and the number of sales invoices (count_factor).
CREATE OR REPLACE FUNCTION avg_par(idcast integer)
RETURNS TABLE (avg_par numeric, avg_factor numeric, avg_chk numeric, count_factor integer)
LANGUAGE sql STABLE AS $$
  SELECT COALESCE(round(AVG(date_part('day', k.paydate - k.nowdate))::numeric), 0),
         COALESCE((SELECT round(AVG(n.bed)) FROM naghd n WHERE n.idtafseal = $1 AND n.stut = 101), 0),
         COALESCE(round(AVG(k.mab)), 0),
         (SELECT count(*)::int FROM naghd n WHERE n.idtafseal = $1 AND n.stut = 101)
  FROM chk k WHERE k.idcast = $1
$$;

-- print (barcode labels of an invoice): one row per label of invoice @idtot's goods.
CREATE OR REPLACE FUNCTION print_barcod_forosh_sp(idtot bigint)
RETURNS TABLE (cod integer, nam varchar, barcod varchar, price numeric, idtot integer)
LANGUAGE sql STABLE AS $$
  SELECT f.cod, COALESCE(p.nam, f.nam), COALESCE(p.barcod, f.cod::varchar), f.price, f.idtot
  FROM mainfprc f LEFT JOIN prc p ON p.id = f.cod CROSS JOIN LATERAL generate_series(1, GREATEST(1, ceil(f.numb)::int)) g
  WHERE f.idtot = $1 ORDER BY f.id
$$;

-- numb, numb_factor (batch numbers): the batches of good @idprc bought and still in stock.
CREATE OR REPLACE FUNCTION calc_bachnumber_sp(idprc integer)
RETURNS TABLE (bachnumber varchar, numb numeric, exp_dat varchar)
LANGUAGE sql STABLE AS $$
  SELECT f.bachnumber, SUM(CASE WHEN f.stut = 2 THEN f.numb ELSE -f.numb END),
         to_char(MAX(f.exp_dat), 'YYYY/MM/DD')
  FROM mainfprc f WHERE f.cod = $1 AND COALESCE(f.bachnumber,'') <> ''
  GROUP BY f.bachnumber HAVING SUM(CASE WHEN f.stut = 2 THEN f.numb ELSE -f.numb END) > 0
  ORDER BY MAX(f.exp_dat)
$$;


-- a1 (warehouse account, a1ins1_sp): the lines entered on the account @idc of warehouse @a go
-- from warehouse @idanbarf to warehouse @a as transfer note @numf (anbar_havale, mainfprc kind 3:
-- stut 1 out of the source, 2 into the destination); @err 0 done, 1 no lines, 2 same warehouse.
CREATE OR REPLACE FUNCTION a1ins1_sp(idc integer, numf varchar, numft numeric DEFAULT 0, dt timestamp DEFAULT LOCALTIMESTAMP,
  a integer DEFAULT 0, idanbarf integer DEFAULT 1, c varchar DEFAULT '', idcuruser integer DEFAULT 0,
  curusernam varchar DEFAULT '', anbarg varchar DEFAULT '', INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE d integer := COALESCE(NULLIF(trim(numf), '')::numeric, numft)::int; r record;
BEGIN
  IF a = idanbarf THEN err := 2; RETURN; END IF;
  IF NOT EXISTS (SELECT 1 FROM prctmp t WHERE t.idcast = idc) THEN err := 1; RETURN; END IF;
  INSERT INTO anbar_havale (idtot, idanbarf, idanbarg, idcast, dat, yad, anbarg, idcuruser, curusernam)
  VALUES (d, idanbarf, a, idc, dt, c, anbarg, idcuruser, curusernam);
  FOR r IN SELECT t.cod, t.numb, t.pric, t.yad FROM prctmp t WHERE t.idcast = idc ORDER BY t.id LOOP
    PERFORM wh_line(d, 3, 1, r.cod, r.numb, idc, dt, r.pric, r.yad, 0, a);
    PERFORM wh_line(d, 3, 2, wh_prc_in(r.cod, a), r.numb, idc, dt, r.pric, r.yad, idanbarf, a);
  END LOOP;
  err := 0;
END $$;

-- a1, close (main.chk_edit_bay): 1 when a saved purchase invoice of party @idcast is open for
-- changing (its account points at a purchase row, stut 102, and purchase lines are entered), else 0.
CREATE OR REPLACE FUNCTION chk_edit_bay_idcast(idcast integer) RETURNS integer
LANGUAGE sql STABLE AS $$
  SELECT CASE WHEN EXISTS (SELECT 1 FROM tafseal t JOIN naghd n ON n.id = t.idnaghd_edit
                           WHERE t.id = $1 AND n.stut = 102)
               AND EXISTS (SELECT 1 FROM bayprctmp b WHERE b.idcast = $1) THEN 1 ELSE 0 END
$$;

-- close, bayclose (main.chk_idtaf_kala): whether every good of party @idcast's invoice has the
-- detail accounts its postings go to (cod_taf_auto by the good's group): one row (cod, nam_kala).
--  st 1 sale (prctmp): 1/2 sales account not set / without its heading, 3/4 the same for the
--  discount account (lines with a discount), 5/6 for duty and tax (lines that carry it);
--  st 4 purchase return (prctmp) and st 2 purchase (bayprctmp): 7/8 for the purchase account.
CREATE OR REPLACE FUNCTION chk_sarfasl_kala(st integer, idcast integer DEFAULT 0)
RETURNS TABLE (cod integer, nam_kala varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE r record; a integer; k integer; c integer;
BEGIN
  FOR r IN
    SELECT p.nam, COALESCE(p.groupid, 0) AS g, bool_or(COALESCE(l.ptk,0) <> 0) AS has_takh,
           bool_or(COALESCE(l.per_av,0) + COALESCE(l.per_ma,0) <> 0) AS has_avma
    FROM (SELECT t.cod, t.ptk, t.per_av, t.per_ma FROM prctmp t WHERE st IN (1, 4) AND t.idcast = chk_sarfasl_kala.idcast
          UNION ALL
          SELECT b.cod, b.ptk, b.per_av, b.per_ma FROM bayprctmp b WHERE st = 2 AND b.idcast = chk_sarfasl_kala.idcast) l
    JOIN prc p ON p.id = l.cod
    GROUP BY p.nam, p.groupid
  LOOP
    FOR k, c IN SELECT * FROM (VALUES (1, 1), (5, 3), (14, 5), (2, 7), (4, 7)) v(kind, code)
                WHERE (st = 1 AND v.kind IN (1, 5, 14)) OR (st = 2 AND v.kind = 2) OR (st = 4 AND v.kind = 4) LOOP
      CONTINUE WHEN k = 5 AND NOT r.has_takh;
      CONTINUE WHEN k = 14 AND NOT r.has_avma;
      a := cod_taf_auto(k, r.g);
      IF COALESCE(a, 0) = 0 THEN
        cod := c; nam_kala := r.nam; RETURN NEXT; RETURN;
      END IF;
      IF NOT EXISTS (SELECT 1 FROM tafseal t JOIN obdato o ON o.id = t.idmoin WHERE t.id = a) THEN
        cod := c + 1; nam_kala := r.nam; RETURN NEXT; RETURN;
      END IF;
    END LOOP;
  END LOOP;
  cod := 0; nam_kala := ''; RETURN NEXT;
END $$;

-- Values of a procedure's parameters handed over as one jsonb object (name without @ -> value),
-- for the procedures the program calls with more parameters than PostgreSQL takes (100).
CREATE OR REPLACE FUNCTION sales_pn(p jsonb, k text) RETURNS numeric
LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE(NULLIF(p ->> k, '')::numeric, 0) $$;
CREATE OR REPLACE FUNCTION sales_pi(p jsonb, k text) RETURNS integer
LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE(round(NULLIF(p ->> k, '')::numeric)::integer, 0) $$;
CREATE OR REPLACE FUNCTION sales_pt(p jsonb, k text) RETURNS varchar
LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE(p ->> k, '')::varchar $$;
CREATE OR REPLACE FUNCTION sales_pb(p jsonb, k text) RETURNS boolean
LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE(lower(p ->> k) IN ('true', '1'), false) $$;
CREATE OR REPLACE FUNCTION sales_pd(p jsonb, k text) RETURNS timestamp
LANGUAGE sql IMMUTABLE AS $$ SELECT COALESCE(NULLIF(p ->> k, '')::timestamp, LOCALTIMESTAMP(0)) $$;

-- One accounting row (naghd) of a sales or purchase document; the row's values come from the
-- parameters named with suffix @s (bas@s, bed@s, stut@s ...), as the program names them.
CREATE OR REPLACE FUNCTION sales_naghd_row(p jsonb, p_idsanad bigint, p_numfact varchar, p_bas numeric, p_bed numeric,
  p_stut integer, p_sharh varchar, p_sstut integer, p_yad text, p_idcast integer, p_lastrec integer, p_firstrec integer,
  p_idchk integer, p_idkol integer, p_idmoin integer, p_idtafseal integer, p_takh numeric, p_mand numeric,
  p_tsh varchar, p_idvisitor integer DEFAULT 0) RETURNS void
LANGUAGE sql AS $$
  INSERT INTO naghd (numfact, idsanad, bas, bed, dat, stut, sharh, sstut, yad, idcast, idcuruser, curusernam,
    lastrec, idchk, idpc, firstrec, idkol, idmoin, idtafseal, item, radifid, takh, mand, tsh, idsaz, idbank,
    salbon, sarmaya, pay, nowdate, edit, date_edit, iduser_edit, idvisitor, mand_tasvie, sec_nam, monprice,
    koltype, aghsati, efte, mand2, radifid2, tsh2, send_sms, id_rel, lvl7, lvl8, idtaf2)
  VALUES (left(COALESCE(p_numfact, ''), 10), p_idsanad, COALESCE(p_bas, 0), COALESCE(p_bed, 0), sales_pd(p, 'dat'),
    COALESCE(p_stut, 0), left(COALESCE(p_sharh, ''), 255), COALESCE(p_sstut, 0), p_yad, COALESCE(p_idcast, 0),
    sales_pi(p, 'idcuruser'), sales_pt(p, 'curusernam'), COALESCE(p_lastrec, 0), COALESCE(p_idchk, 0),
    sales_pi(p, 'idpc'), COALESCE(p_firstrec, 0), COALESCE(p_idkol, 0), p_idmoin, p_idtafseal, 0, 0,
    round(COALESCE(p_takh, 0))::int, COALESCE(p_mand, 0), left(COALESCE(p_tsh, ''), 8), sales_pi(p, 'idsaz'),
    sales_pi(p, 'idbank'), sales_pi(p, 'salbon'), sales_pb(p, 'sarmaya'), sales_pb(p, 'pay'), LOCALTIMESTAMP(0),
    false, LOCALTIMESTAMP(0), 0, COALESCE(p_idvisitor, 0), 0, sales_pt(p, 'sec_nam'), sales_pn(p, 'monprice'),
    0, false, 0, 0, 0, '', 0, 0, 0, 0, 0)
$$;

-- close (closeins_sp, 204 parameters, handed over in @params): saves the open invoice of party
-- @idcast as a sales invoice (@state 1) or a purchase return (@state 2) under document number
-- @idsanada: its lines move from prctmp to mainfprc (stut 1 out of the warehouse, the stock of
-- prc taken out), the accounting rows go to naghd - the party (debit @beda, credit @basa, stut
-- @stuta), goods (@bas1 / @base1), cash (@bed2 / @bede2), discount (@bed3 / @bede3), cheques
-- (@bed4 / @bede4), card payment (k), duty and tax (m) and, when @states is 0, the visitor's
-- commission (s) - the document header to sanad, a new document gets the next sales invoice
-- number (nf2), the cheques entered go to chk, and the party's balance and account state are refreshed.
-- @error 0 saved, 1 no document number, 2 no lines.
CREATE OR REPLACE FUNCTION closeins_sp(params jsonb DEFAULT '{}', INOUT error integer DEFAULT 0)
LANGUAGE plpgsql AS $$
DECLARE
  p jsonb := COALESCE(params, '{}');
  idc integer := sales_pi(params, 'idcast');
  d bigint := COALESCE(NULLIF(params ->> 'idsanada', '')::numeric, 0)::bigint;
  nf varchar;
  ret boolean := sales_pi(params, 'state') = 2;
  v_dat timestamp := sales_pd(params, 'dat');
BEGIN
  IF d = 0 THEN error := 1; RETURN; END IF;
  IF NOT EXISTS (SELECT 1 FROM prctmp t WHERE t.idcast = idc) THEN error := 2; RETURN; END IF;
  nf := COALESCE(NULLIF(trim(sales_pt(p, 'numfact')), ''), d::varchar);

  -- lines: out of the warehouse
  INSERT INTO mainfprc (cod, numb, idcast, price, box, pric, idtot, numfacto, stut, mainid, idanbar, tp, ptk, wi,
                        dat, yad, per_ma, per_av, per_visitor, euprice, exp_dat, lastpric, nam, bachnumber, numb2)
  SELECT t.cod, t.numb, t.idcast, t.price, t.box, t.pric, d::int, d::int, 1, t.mainid, t.idanbar, t.tp, t.ptk, t.wi,
         v_dat, t.yad, t.per_ma, t.per_av, t.per_visitor, t.euprice, t.exp_dat, p2.lastpric, p2.nam, t.bachnumber, t.numb2
  FROM prctmp t LEFT JOIN prc p2 ON p2.id = t.cod WHERE t.idcast = idc ORDER BY t.id;
  UPDATE prc x SET numb = COALESCE(x.numb, 0) - s.n
  FROM (SELECT t.cod, SUM(t.numb) AS n FROM prctmp t WHERE t.idcast = idc GROUP BY t.cod) s
  WHERE x.id = s.cod AND COALESCE(x.ktype, 0) <> 2;
  UPDATE lot_numbers l SET idtot = d::int
  WHERE l.idtot IS NULL AND l.id_line IN (SELECT t.id FROM prctmp t WHERE t.idcast = idc);
  DELETE FROM prctmp t WHERE t.idcast = idc;

  -- the party
  PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'basa'), sales_pn(p, 'beda'), sales_pi(p, 'stuta'), sales_pt(p, 'sharha'),
    sales_pi(p, 'sstuta'), sales_pt(p, 'yada'), sales_pi(p, 'idcasta'), sales_pi(p, 'lastreca'), sales_pi(p, 'firstreca'),
    sales_pi(p, 'idchka'), sales_pi(p, 'idkola'), sales_pi(p, 'idmoina'), sales_pi(p, 'idtafseala'), sales_pn(p, 'takha'),
    sales_pn(p, 'manda'), sales_pt(p, 'tsha'), sales_pi(p, 'idcasts'));
  IF NOT ret THEN
    PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'bas1'), sales_pn(p, 'bed1'), sales_pi(p, 'stut1'), sales_pt(p, 'sharh1'),
      sales_pi(p, 'sstut'), sales_pt(p, 'yad1'), sales_pi(p, 'idcast1'), sales_pi(p, 'lastrec'), 0, sales_pi(p, 'idchk'),
      sales_pi(p, 'idkol1'), sales_pi(p, 'idmoin1'), sales_pi(p, 'idtafseal1'), 0, 0, '');
    IF sales_pn(p, 'bed2') <> 0 THEN
      PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'bas2'), sales_pn(p, 'bed2'), sales_pi(p, 'stut2'), sales_pt(p, 'sharh2'),
        sales_pi(p, 'sstut'), sales_pt(p, 'yad2'), sales_pi(p, 'idcast2'), sales_pi(p, 'lastrec'), 0, sales_pi(p, 'idchk'),
        sales_pi(p, 'idkol2'), sales_pi(p, 'idmoin2'), sales_pi(p, 'idtafseal2'), 0, 0, '');
    END IF;
    IF sales_pn(p, 'bed3') <> 0 THEN
      PERFORM sales_naghd_row(p, d, nf, 0, sales_pn(p, 'bed3'), sales_pi(p, 'stut3'), sales_pt(p, 'sharh3'),
        sales_pi(p, 'sstut'), sales_pt(p, 'yad3'), sales_pi(p, 'idcast3'), sales_pi(p, 'lastrec'), 0, sales_pi(p, 'idchk'),
        sales_pi(p, 'idkol3'), sales_pi(p, 'idmoin3'), cod_taf_auto(5, 0), 0, 0, '');
    END IF;
    IF sales_pn(p, 'bed4') <> 0 THEN
      PERFORM sales_naghd_row(p, d, nf, 0, sales_pn(p, 'bed4'), sales_pi(p, 'stut4'), sales_pt(p, 'sharh4'),
        sales_pi(p, 'sstut'), sales_pt(p, 'yad4'), sales_pi(p, 'idcast4'), sales_pi(p, 'lastrec'), 0, sales_pi(p, 'idchk'),
        sales_pi(p, 'idkol4'), sales_pi(p, 'idmoin4'), 0, 0, 0, '');
    END IF;
  ELSE
    PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'base1'), sales_pn(p, 'bede1'), sales_pi(p, 'stute1'), sales_pt(p, 'sharhe1'),
      sales_pi(p, 'sstute'), sales_pt(p, 'yade1'), sales_pi(p, 'idcaste1'), sales_pi(p, 'lastrece'), 0, sales_pi(p, 'idchke'),
      sales_pi(p, 'idkole1'), sales_pi(p, 'idmoine1'), sales_pi(p, 'idtafseale'), 0, 0, '');
    IF sales_pn(p, 'bede2') <> 0 THEN
      PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'base2'), sales_pn(p, 'bede2'), sales_pi(p, 'stute2'), sales_pt(p, 'sharhe2'),
        sales_pi(p, 'sstute'), sales_pt(p, 'yade2'), sales_pi(p, 'idcaste2'), sales_pi(p, 'lastrece'), 0, sales_pi(p, 'idchke'),
        sales_pi(p, 'idkole2'), sales_pi(p, 'idmoine2'), sales_pi(p, 'idtafseale2'), 0, 0, '');
    END IF;
    IF sales_pn(p, 'bede3') <> 0 THEN
      PERFORM sales_naghd_row(p, d, nf, 0, sales_pn(p, 'bede3'), sales_pi(p, 'stute3'), sales_pt(p, 'sharhe3'),
        sales_pi(p, 'sstute'), '', sales_pi(p, 'idcaste2'), sales_pi(p, 'lastrece'), 0, sales_pi(p, 'idchke'),
        sales_pi(p, 'idkole3'), sales_pi(p, 'idmoine3'), cod_taf_auto(24, 0), 0, 0, '');
    END IF;
    IF sales_pn(p, 'bede4') <> 0 THEN
      PERFORM sales_naghd_row(p, d, nf, 0, sales_pn(p, 'bede4'), sales_pi(p, 'stute4'), sales_pt(p, 'sharhe4'),
        sales_pi(p, 'sstute'), '', 0, sales_pi(p, 'lastrece'), 0, sales_pi(p, 'idchke'),
        sales_pi(p, 'idkole4'), sales_pi(p, 'idmoine4'), 0, 0, 0, '');
    END IF;
  END IF;
  IF sales_pn(p, 'bedk') <> 0 OR sales_pn(p, 'bask') <> 0 THEN
    PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'bask'), sales_pn(p, 'bedk'), sales_pi(p, 'stutk'), sales_pt(p, 'sharhk'),
      sales_pi(p, 'sstutk'), sales_pt(p, 'yadk'), sales_pi(p, 'idcastk'), sales_pi(p, 'lastreck'), sales_pi(p, 'firstreck'),
      sales_pi(p, 'idchkk'), sales_pi(p, 'idkolk'), sales_pi(p, 'idmoink'), sales_pi(p, 'idtafsealk'), sales_pn(p, 'takhk'),
      sales_pn(p, 'mandk'), sales_pt(p, 'tshk'));
  END IF;
  IF sales_pn(p, 'basm') <> 0 OR sales_pn(p, 'bedm') <> 0 THEN
    PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'basm'), sales_pn(p, 'bedm'), sales_pi(p, 'stutm'), sales_pt(p, 'sharhm'),
      sales_pi(p, 'sstutm'), sales_pt(p, 'yadm'), sales_pi(p, 'idcastm'), sales_pi(p, 'lastrecm'), sales_pi(p, 'firstrecm'),
      sales_pi(p, 'idchkm'), sales_pi(p, 'idkolm'), sales_pi(p, 'idmoinm'), sales_pi(p, 'idtafsealm'), sales_pn(p, 'takhm'),
      sales_pn(p, 'mandm'), sales_pt(p, 'tshm'));
  END IF;
  IF sales_pi(p, 'states') = 0 AND (sales_pn(p, 'beds1') <> 0 OR sales_pn(p, 'bass2') <> 0) THEN
    PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'bass1'), sales_pn(p, 'beds1'), sales_pi(p, 'stuts1'), sales_pt(p, 'sharhs1'),
      sales_pi(p, 'sstuts'), sales_pt(p, 'yads'), sales_pi(p, 'idcasts'), sales_pi(p, 'lastrecs'), 0, sales_pi(p, 'idchks'),
      sales_pi(p, 'idkols1'), sales_pi(p, 'idmoins1'), sales_pi(p, 'idtafseals1'), sales_pn(p, 'takhs'), sales_pn(p, 'mands1'),
      sales_pt(p, 'tshs1'), sales_pi(p, 'idcasts'));
    PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'bass2'), sales_pn(p, 'beds2'), sales_pi(p, 'stuts2'), sales_pt(p, 'sharhs2'),
      sales_pi(p, 'sstuts'), sales_pt(p, 'yads'), sales_pi(p, 'idcasts'), sales_pi(p, 'lastrecs'), 0, sales_pi(p, 'idchks'),
      sales_pi(p, 'idkols2'), sales_pi(p, 'idmoins2'), sales_pi(p, 'idtafseals2'), sales_pn(p, 'takhs'), sales_pn(p, 'mands2'),
      sales_pt(p, 'tshs2'), sales_pi(p, 'idcasts'));
  END IF;

  -- cheques received with the invoice
  INSERT INTO chk (sh, mab, nowdate, paydate, idcast, sharh, bank, stut, shhasab, sh_sayad, numfact, numfacto, totid, lock)
  SELECT NULLIF(regexp_replace(c.sh, '\D', '', 'g'), '')::int, c.mab, c.nowdate, c.paydate, c.idcast, c.sharh, c.bank,
         COALESCE(c.stut, 0), c.shhesab, c.sh_sayad, d::int, nf, d::int, 0
  FROM chktmp c WHERE c.idcast = idc ORDER BY c.id;
  DELETE FROM chktmp c WHERE c.idcast = idc;
  DELETE FROM closetmp;

  INSERT INTO sanad (idsanad, dat, sharh, stut, sumsanad, idcast, shfactor, idcuruser, taid, sel, ref)
  VALUES (d, v_dat, left(sales_pt(p, 'sharhta'), 255), sales_pi(p, 'stutta'), sales_pn(p, 'bedta'), idc,
          sales_pi(p, 'idsaz'), sales_pi(p, 'idcuruser'), 0, 0, sales_pi(p, 'ref'));
  IF NOT EXISTS (SELECT 1 FROM nf2 x WHERE x.nf = d) THEN
    INSERT INTO nf2 (nf, nf2) VALUES (d, COALESCE((SELECT MAX(x.nf2) FROM nf2 x), 0) + 1);
  END IF;
  UPDATE tafseal t SET stut = 0, idnaghd_edit = 0 WHERE t.id = idc AND t.stut IN (3, -1);
  PERFORM asltot(idc);
  error := 0;
END $$;

-- bayclose (baycloseins_sp, 144 parameters, handed over in @params): saves supplier @idcast's
-- purchase invoice as document @idsanadt: the lines move from bayprctmp to mainfprc (stut 2 into
-- the warehouse; the costs entered in bay_haz are spread over their cost by amount, count or
-- weight; prc stock, last and average cost updated), the accounting rows go to naghd - purchase
-- (@bed1), discount (@bas2), the supplier (credit @bas3, debit @bed3, stut 102), transport costs
-- (s1..s3), cash paid (s4), duty and tax (s5), card payment (@mab_kart from bank @id_bank_kart)
-- and the cheques paid (baychktmp, credited to their bank account) - the header to sanad, and
-- the supplier's balance and account state are refreshed. @err 0 saved, 1 no number, 2 no lines.
CREATE OR REPLACE FUNCTION baycloseins_sp(params jsonb DEFAULT '{}', INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
DECLARE
  p jsonb := COALESCE(params, '{}');
  idc integer := sales_pi(params, 'idcastl');
  d bigint := COALESCE(NULLIF(params ->> 'idsanadt', '')::numeric, 0)::bigint;
  nf varchar;
  v_dat timestamp := sales_pd(params, 'dat');
  sumpric numeric; sumnumb numeric; sumwi numeric; r record; k integer;
BEGIN
  IF d = 0 THEN err := 1; RETURN; END IF;
  IF NOT EXISTS (SELECT 1 FROM bayprctmp b WHERE b.idcast = idc) THEN err := 2; RETURN; END IF;
  nf := COALESCE(NULLIF(trim(sales_pt(p, 'numfact')), ''), d::varchar);
  SELECT SUM(b.numb * b.pric), SUM(b.numb), SUM(b.numb * COALESCE(b.wi,0)) INTO sumpric, sumnumb, sumwi
  FROM bayprctmp b WHERE b.idcast = idc;

  -- lines, with their share of the costs
  INSERT INTO mainfprc (cod, numb, idcast, price, box, pric, idtot, numfacto, stut, mainid, idanbar, ptk, wi, dat, yad,
                        per_ma, per_av, euprice, exp_dat, lastpric, nam, bachnumber, numb2)
  SELECT b.cod, b.numb, idc, b.pric, b.box,
         b.pric + COALESCE((SELECT SUM(CASE COALESCE(h.ttype,1)
                                  WHEN 2 THEN h.mab / NULLIF(sumnumb,0)
                                  WHEN 3 THEN h.mab * COALESCE(b.wi,0) / NULLIF(sumwi,0)
                                  ELSE h.mab * b.pric / NULLIF(sumpric,0) END)
                            FROM bay_haz h WHERE h.idcast = idc), 0),
         d::int, d::int, 2, b.mainid, b.idanbar, b.ptk, b.wi, v_dat, b.yad, b.per_ma, b.per_av, b.euprice, b.exp_dat,
         b.pric, b.nam, b.bachnumber, b.numb2
  FROM bayprctmp b WHERE b.idcast = idc ORDER BY b.radif, b.id;
  FOR r IN SELECT f.cod, SUM(f.numb) AS n, SUM(f.numb * f.pric) AS v, MAX(f.price) AS last FROM mainfprc f
           WHERE f.idtot = d AND f.stut = 2 GROUP BY f.cod LOOP
    UPDATE prc x SET avg_pric = CASE WHEN COALESCE(x.numb,0) + r.n > 0
                                     THEN round((GREATEST(COALESCE(x.numb,0),0) * COALESCE(x.avg_pric, x.pric, 0) + r.v)
                                                / (GREATEST(COALESCE(x.numb,0),0) + r.n), 4)
                                     ELSE x.avg_pric END,
                     numb = COALESCE(x.numb,0) + r.n, lastpric = r.last, pric = r.last
    WHERE x.id = r.cod;
  END LOOP;
  DELETE FROM bayprctmp b WHERE b.idcast = idc;
  DELETE FROM bay_haz h WHERE h.idcast = idc;

  -- purchase, discount, supplier
  IF sales_pn(p, 'bed1') <> 0 OR sales_pn(p, 'bas1') <> 0 THEN
    PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'bas1'), sales_pn(p, 'bed1'), sales_pi(p, 'stut1'), sales_pt(p, 'sharh1'),
      sales_pi(p, 'sstut'), sales_pt(p, 'yad1'), sales_pi(p, 'idcast'), sales_pi(p, 'lastrec'), sales_pi(p, 'firstrec'),
      sales_pi(p, 'idchk'), sales_pi(p, 'idkol1'), sales_pi(p, 'idmoin1'), sales_pi(p, 'idtafseal1'), sales_pn(p, 'takh1'),
      sales_pn(p, 'mandt1'), sales_pt(p, 'tsh1'), sales_pi(p, 'idvisitor'));
  END IF;
  IF sales_pn(p, 'bas2') <> 0 OR sales_pn(p, 'bed2') <> 0 THEN
    PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'bas2'), sales_pn(p, 'bed2'), sales_pi(p, 'stut2'), sales_pt(p, 'sharh2'),
      sales_pi(p, 'sstut'), sales_pt(p, 'yad2'), sales_pi(p, 'idcast'), sales_pi(p, 'lastrec'), sales_pi(p, 'firstrec'),
      sales_pi(p, 'idchk'), sales_pi(p, 'idkol2'), sales_pi(p, 'idmoin2'), sales_pi(p, 'idtafseal2'), sales_pn(p, 'takh2'),
      sales_pn(p, 'mandt2'), sales_pt(p, 'tsh2'), sales_pi(p, 'idvisitor'));
  END IF;
  PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'bas3'), sales_pn(p, 'bed3'), sales_pi(p, 'stut3'), sales_pt(p, 'sharh3'),
    sales_pi(p, 'sstut'), sales_pt(p, 'yad3'), sales_pi(p, 'idcast'), sales_pi(p, 'lastrec'), sales_pi(p, 'firstrec'),
    sales_pi(p, 'idchk'), sales_pi(p, 'idkol3'), sales_pi(p, 'idmoin3'), sales_pi(p, 'idtafseal3'), sales_pn(p, 'takh3'),
    sales_pn(p, 'mandt3'), sales_pt(p, 'tsh3'), sales_pi(p, 'idvisitor'));
  -- transport costs (s1..s3), cash paid (s4), duty and tax (s5)
  FOR k IN 1..5 LOOP
    CONTINUE WHEN sales_pn(p, 'bass' || k) = 0 AND sales_pn(p, 'beds' || k) = 0;
    PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'bass' || k), sales_pn(p, 'beds' || k), sales_pi(p, 'stuts' || k),
      sales_pt(p, 'sharhs' || k), sales_pi(p, CASE WHEN k > 3 THEN 'sstuts' || k ELSE 'sstuts' END),
      sales_pt(p, CASE WHEN k > 3 THEN 'yads' || k ELSE 'yads' END), sales_pi(p, 'idcasts' || k), sales_pi(p, 'lastrec'),
      sales_pi(p, 'firstrec'), 0, sales_pi(p, 'idkols' || k), sales_pi(p, 'idmoins' || k), sales_pi(p, 'idtafseals' || k),
      0, sales_pn(p, 'mands' || k), sales_pt(p, 'tshs' || k), sales_pi(p, 'idvisitor'));
  END LOOP;
  -- card payment out of a bank
  IF sales_pn(p, 'mab_kart') <> 0 THEN
    PERFORM sales_naghd_row(p, d, nf, sales_pn(p, 'mab_kart'), 0, 115, 'پرداخت با کارت بابت فاکتور خرید ' || nf, 0, '',
      idc, sales_pi(p, 'lastrec'), sales_pi(p, 'firstrec'), 0,
      (SELECT t.idkol FROM tafseal t WHERE t.id = sales_pi(p, 'id_bank_kart')),
      (SELECT t.idmoin FROM tafseal t WHERE t.id = sales_pi(p, 'id_bank_kart')), sales_pi(p, 'id_bank_kart'), 0, 0, '');
  END IF;
  -- cheques paid, each credited to the bank account it is drawn on
  FOR r IN SELECT c.* FROM baychktmp c WHERE c.idcast = idc ORDER BY c.id LOOP
    INSERT INTO chk (sh, mab, nowdate, paydate, idcast, sharh, bank, stut, shhasab, sh_sayad, numfact, numfacto, totid, idbank, lock)
    VALUES (NULLIF(regexp_replace(r.sh, '\D', '', 'g'), '')::int, r.mab, r.nowdate, r.paydate, idc, r.sharh, r.bank,
            COALESCE(r.stut, 0), r.shhesab, r.sh_sayad, d::int, nf, d::int, r.idbank, 0);
    PERFORM sales_naghd_row(p, d, nf, r.mab, 0, 3, 'پرداخت چك ' || COALESCE(r.sh,'') || ' بابت فاکتور خرید ' || nf, 0, '',
      idc, sales_pi(p, 'lastrec'), sales_pi(p, 'firstrec'), 0,
      (SELECT t.idkol FROM tafseal t WHERE t.id = COALESCE(NULLIF(r.idtafseal,0), r.idbank)),
      (SELECT t.idmoin FROM tafseal t WHERE t.id = COALESCE(NULLIF(r.idtafseal,0), r.idbank)),
      COALESCE(NULLIF(r.idtafseal,0), r.idbank), 0, 0, '');
  END LOOP;
  DELETE FROM baychktmp c WHERE c.idcast = idc;

  INSERT INTO sanad (idsanad, dat, sharh, stut, sumsanad, idcast, shfactor, idcuruser, taid, sel, ref)
  VALUES (d, v_dat, left(sales_pt(p, 'sharht1'), 255), 2, sales_pn(p, 'bedt1'), idc, sales_pi(p, 'idsaz'),
          sales_pi(p, 'idcuruser'), 0, 0, sales_pi(p, 'ref'));
  UPDATE tafseal t SET stut = 0, idnaghd_edit = 0 WHERE t.id = idc AND t.stut IN (3, -1);
  PERFORM asltot(idc);
  err := 0;
END $$;

ALTER TABLE bayprctmp ADD COLUMN IF NOT EXISTS idtot integer;

-- bayclose (run_sp_baynumfact, before saving): stamps supplier @idcast's purchase lines with the
-- document number @idtot (@baynumf) they are saved under.
CREATE OR REPLACE FUNCTION baynumfact(idcast integer, baynumf bigint DEFAULT 0, idtot bigint DEFAULT 0,
  partakh numeric DEFAULT 0, dat timestamp DEFAULT LOCALTIMESTAMP) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE bayprctmp b SET idtot = COALESCE(NULLIF(baynumfact.idtot, 0), baynumf)::int WHERE b.idcast = baynumfact.idcast;
END $$;

-- close (close_edit, 208 parameters in @params: closeins_sp's and the editing user
-- @iduser_edit, @date_edit): saves the changed invoice again under its document number
-- @idsanada: the document's old lines (their stock given back), rows, header and received
-- cheques are removed, the invoice is saved as closeins_sp saves it (keeping its invoice number)
-- and its rows are marked edited. @error as closeins_sp's.
CREATE OR REPLACE FUNCTION close_edit(params jsonb DEFAULT '{}', INOUT error integer DEFAULT 0)
LANGUAGE plpgsql AS $$
DECLARE
  d bigint := COALESCE(NULLIF(params ->> 'idsanada', '')::numeric, 0)::bigint;
  idc integer := sales_pi(params, 'idcast');
  r record;
BEGIN
  IF d = 0 THEN error := 1; RETURN; END IF;
  IF NOT EXISTS (SELECT 1 FROM prctmp t WHERE t.idcast = idc) THEN error := 2; RETURN; END IF;
  FOR r IN SELECT f.cod, SUM(CASE WHEN f.stut = 2 THEN -f.numb ELSE f.numb END) AS n FROM mainfprc f
           WHERE f.idtot = d GROUP BY f.cod LOOP
    UPDATE prc x SET numb = COALESCE(x.numb, 0) + r.n WHERE x.id = r.cod AND COALESCE(x.ktype, 0) <> 2;
  END LOOP;
  DELETE FROM mainfprc f WHERE f.idtot = d;
  DELETE FROM naghd n WHERE n.idsanad = d;
  DELETE FROM sanad s WHERE s.idsanad = d;
  DELETE FROM chk k WHERE k.numfact = d AND k.idcast = idc;
  SELECT c.error INTO error FROM closeins_sp(params) c;
  IF error = 0 THEN
    UPDATE naghd n SET edit = true, date_edit = sales_pd(params, 'date_edit'), iduser_edit = sales_pi(params, 'iduser_edit')
    WHERE n.idsanad = d;
  END IF;
END $$;

-- bayclose (update_bayclose, 148 parameters in @params: baycloseins_sp's and the editing user
-- @iduser_edit, @date_edit): saves the changed purchase invoice again under its document number
-- @idsanadt: the old lines (their stock taken back out), rows, header and paid cheques are
-- removed, the invoice is saved as baycloseins_sp saves it and its rows are marked edited.
CREATE OR REPLACE FUNCTION bayclose_edit_sp(params jsonb DEFAULT '{}', INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
DECLARE
  d bigint := COALESCE(NULLIF(params ->> 'idsanadt', '')::numeric, 0)::bigint;
  idc integer := sales_pi(params, 'idcastl');
  r record;
BEGIN
  IF d = 0 THEN err := 1; RETURN; END IF;
  IF NOT EXISTS (SELECT 1 FROM bayprctmp b WHERE b.idcast = idc) THEN err := 2; RETURN; END IF;
  FOR r IN SELECT f.cod, SUM(CASE WHEN f.stut = 2 THEN -f.numb ELSE f.numb END) AS n FROM mainfprc f
           WHERE f.idtot = d GROUP BY f.cod LOOP
    UPDATE prc x SET numb = COALESCE(x.numb, 0) + r.n WHERE x.id = r.cod AND COALESCE(x.ktype, 0) <> 2;
  END LOOP;
  DELETE FROM mainfprc f WHERE f.idtot = d;
  DELETE FROM naghd n WHERE n.idsanad = d;
  DELETE FROM sanad s WHERE s.idsanad = d;
  DELETE FROM chk k WHERE k.numfact = d AND k.idcast = idc;
  SELECT c.err INTO err FROM baycloseins_sp(params) c;
  IF err = 0 THEN
    UPDATE naghd n SET edit = true, date_edit = sales_pd(params, 'date_edit'), iduser_edit = sales_pi(params, 'iduser_edit')
    WHERE n.idsanad = d;
  END IF;
END $$;

-- The views the inline SQL reads as fn_x() take the columns added above.
CREATE OR REPLACE VIEW fn_prc AS SELECT * FROM prc;
CREATE OR REPLACE VIEW fn_prctmp AS SELECT * FROM prctmp;
CREATE OR REPLACE VIEW fn_mainfprc AS SELECT * FROM mainfprc;
