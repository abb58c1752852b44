-- Cash box, banks and cheques (bank book, cash box book, fund transfers, expenses and petty cash,
-- received, paid and guarantee cheques, cheque books, cheque search, reports and printing):
-- written from the program's calls (parameters passed, output parameters and result columns read).
SET client_min_messages = warning;
SET check_function_bodies = off;

-- The program's model, as its inline SQL shows it:
--  * a voucher is a sanad row (idsanad = voucher number) and its articles are naghd rows whose
--    numfact is that number (convert(bigint, naghd.numfact) = sanad.idsanad);
--  * an article names its accounts by idkol / idmoin / idtafseal; tafseal rows are floating detail
--    accounts, so the moin decides what a row means: obdato.st_obdato 1 = cash box,
--    2 = bank, 4 = expense, 30 = cheques payable, 32 = petty cash (haz.cs);
--  * chk holds received cheques (typechk 1: stut 1 on hand - in the box, deposited for collection
--    at bank idfax or with petty-cash holder idkarpardaz -, 2 collected, 3 passed on to idcstt,
--    4 returned) and paid cheques (typechk 2: stut 2 issued, 4 passed, 5 cancelled);
--  * a bank is a tafseal row of a bank moin, listed in bank (fn_bank) under the same id;
--    the tafseal row of st_taf 31 with idbank = the bank is its "cheques in collection" account.

ALTER TABLE bank ADD COLUMN IF NOT EXISTS cod varchar(100),
                 ADD COLUMN IF NOT EXISTS sh varchar(100),
                 ADD COLUMN IF NOT EXISTS adr varchar(500),
                 ADD COLUMN IF NOT EXISTS yad text;
ALTER TABLE chk ADD COLUMN IF NOT EXISTS typechk integer DEFAULT 1,
                ADD COLUMN IF NOT EXISTS idsanad bigint,
                ADD COLUMN IF NOT EXISTS travel integer,
                ADD COLUMN IF NOT EXISTS idtafseal integer,
                ADD COLUMN IF NOT EXISTS passdate timestamp(0),
                ADD COLUMN IF NOT EXISTS idchkbook integer,
                ADD COLUMN IF NOT EXISTS idn integer;

-- Internal: one voucher header (sanad) for voucher number p_idsanad; an existing header is updated.
CREATE OR REPLACE FUNCTION cash_sanad_put(p_idsanad bigint, p_dat timestamp, p_sharh varchar,
    p_stut integer, p_sum numeric) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE sanad SET dat = p_dat, sharh = left(p_sharh, 255), stut = p_stut, sumsanad = p_sum
   WHERE idsanad = p_idsanad;
  IF NOT FOUND THEN
    INSERT INTO sanad (idsanad, dat, sharh, stut, sumsanad, taid, sel, deluserid, add_zero)
    VALUES (p_idsanad, p_dat, left(p_sharh, 255), p_stut, p_sum, 0, 0, 0, 0);
  END IF;
END $$;

-- Internal: one voucher article (naghd row); returns its id. Columns the callers do not send get
-- the neutral values the table requires.
CREATE OR REPLACE FUNCTION cash_naghd_add(p_numfact bigint, p_dat timestamp, p_bed numeric, p_bas numeric,
    p_sharh varchar, p_idkol integer, p_idmoin integer, p_idtafseal integer, p_stut integer,
    p_sstut integer DEFAULT 0, p_idcast integer DEFAULT 0, p_idchk integer DEFAULT 0,
    p_idbank integer DEFAULT 0, p_yad text DEFAULT NULL, p_idcuruser integer DEFAULT 0,
    p_curusernam varchar DEFAULT NULL, p_idpc integer DEFAULT 0, p_takh integer DEFAULT 0,
    p_tsh varchar DEFAULT NULL, p_idsanad bigint DEFAULT 0, p_sharh_user varchar DEFAULT NULL,
    p_mand numeric DEFAULT 0) RETURNS integer LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
  INSERT INTO naghd (numfact, idsanad, bas, bed, dat, stut, sharh, sstut, yad, idcast, idcuruser,
      curusernam, lastrec, idchk, idpc, firstrec, idkol, idmoin, idtafseal, radifid, takh, mand, tsh,
      idbank, nowdate, edit, date_edit, iduser_edit, idvisitor, bank_asi, mand_tasvie, monprice,
      sharh_user, koltype, aghsati, efte, mand2, radifid2, tsh2, send_sms, id_rel, lvl7, lvl8, idtaf2,
      sarmaya, pay, salbon, idsaz)
  VALUES (left(p_numfact::text, 10), coalesce(p_idsanad, 0), coalesce(p_bas, 0), coalesce(p_bed, 0),
      p_dat, coalesce(p_stut, 0), left(p_sharh, 255), coalesce(p_sstut, 0), p_yad, coalesce(p_idcast, 0),
      p_idcuruser, p_curusernam, 0, coalesce(p_idchk, 0), coalesce(p_idpc, 0), 0, coalesce(p_idkol, 0),
      p_idmoin, p_idtafseal,
      (SELECT coalesce(max(n.radifid), 0) + 1 FROM naghd n WHERE n.idtafseal = p_idtafseal),
      coalesce(p_takh, 0), coalesce(p_mand, 0), left(coalesce(p_tsh, to_char(localtimestamp, 'HH24:MI:SS')), 8),
      coalesce(p_idbank, 0), localtimestamp, false, localtimestamp, 0, 0, 0, 0, 0,
      p_sharh_user, 0, false, 0, 0, 0, '', 0, 0, 0, 0, 0, false, false, 0, 0)
  RETURNING id INTO v_id;
  RETURN v_id;
END $$;

-- Internal: the moins of a kind (obdato.st_obdato) plus the detail account's own moin (and 0).
CREATE OR REPLACE FUNCTION cash_moins(p_st integer, p_idtafseal integer) RETURNS SETOF integer
LANGUAGE sql STABLE AS $$
  SELECT o.id FROM obdato o WHERE o.st_obdato = p_st
  UNION SELECT t.idmoin FROM tafseal t WHERE t.id = p_idtafseal AND t.idmoin IS NOT NULL
  UNION SELECT 0   -- an article posted without its moin still belongs to the account's book
$$;

-- Internal: balance (bed - bas) of a bank / cash box detail account on its own kind of moin,
-- up to a date (NULL = all).
CREATE OR REPLACE FUNCTION cash_mand(p_st integer, p_idtafseal integer, p_dat timestamp DEFAULT NULL)
RETURNS numeric LANGUAGE sql STABLE AS $$
  SELECT coalesce(sum(n.bed - n.bas), 0) FROM naghd n
   WHERE n.idtafseal = p_idtafseal AND n.idmoin IN (SELECT cash_moins(p_st, p_idtafseal))
     AND (p_dat IS NULL OR n.dat < p_dat + interval '1 day')
$$;

-- Internal: a cheque paid from a bank (chk typechk 2) on voucher p_no, for the transfer and
-- expense forms; one passed at once (stut 4) leaves on p_exit.
CREATE OR REPLACE FUNCTION cash_paid_chk(p_sh varchar, p_mab numeric, p_nowdate timestamp, p_paydate timestamp,
    p_idcast integer, p_sharh varchar, p_bank varchar, p_numfacto varchar, p_no bigint, p_totid bigint, p_stut integer,
    p_idbank integer, p_idcstt integer, p_idfax integer, p_shhasab varchar, p_travel boolean, p_idtafseal integer,
    p_exit timestamp) RETURNS void
LANGUAGE sql AS $$
  INSERT INTO chk (typechk, sh, mab, nowdate, paydate, idcast, sharh, bank, numfacto, numfact, totid, stut, idbank,
                   idcstt, idfax, shhasab, travel, idtafseal, idkarpardaz, lock, fn_stut, exitdate, idsanad)
  VALUES (2, nullif(trim(p_sh), '')::integer, p_mab, p_nowdate, p_paydate, p_idcast, left(p_sharh, 255), p_bank,
          p_numfacto, p_no::integer, p_totid::integer, p_stut, p_idbank, p_idcstt, p_idfax, p_shhasab,
          CASE WHEN p_travel THEN 1 ELSE 0 END, p_idtafseal, 0, 0, 0, CASE WHEN p_stut = 4 THEN p_exit END, p_no)
$$;

-- Internal: a generic two-article voucher as the transfer and deduction forms send it
-- (line 1 and line 2 with their own accounts, amounts, types and descriptions).
CREATE OR REPLACE FUNCTION cash_post2(ids bigint, bedt numeric, dat timestamp, stutt integer, sharhtt varchar,
    numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric, stut1 integer, stut2 integer,
    sharh1 varchar, sharh2 varchar, sstut integer, yad1 text, yad2 text, idcast integer, idcuruser integer,
    idcurusernam varchar, idchk integer, idkol1 integer, idkol2 integer, idmoin1 integer, idmoin2 integer,
    idtafseal1 integer, idtafseal2 integer, takh integer, mand1 numeric, mand2 numeric, tsh1 varchar,
    tsh2 varchar, idsanad bigint, idbank integer, idpc integer, sharh_user varchar DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE v_no bigint := coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint);
BEGIN
  PERFORM cash_sanad_put(v_no, dat, sharhtt, stutt, bedt);
  PERFORM cash_naghd_add(v_no, dat, bed1, bas1, sharh1, idkol1, idmoin1, idtafseal1, stut1, sstut, idcast,
      idchk, idbank, yad1, idcuruser, idcurusernam, idpc, takh, tsh1, idsanad, sharh_user, mand1);
  PERFORM cash_naghd_add(v_no, dat, bed2, bas2, sharh2, idkol2, idmoin2, idtafseal2, stut2, sstut, idcast,
      idchk, idbank, yad2, idcuruser, idcurusernam, idpc, takh, tsh2, idsanad, sharh_user, mand2);
END $$;

------------------------------------------------------------------------------------------------
-- Banks
------------------------------------------------------------------------------------------------

-- Internal: the banks - the bank rows in use, and the detail accounts of the bank moins that
-- were opened without a bank row (accounting coding).
CREATE OR REPLACE FUNCTION cash_banks() RETURNS TABLE(id integer, nam varchar, unam varchar)
LANGUAGE sql STABLE AS $$
  SELECT b.id, b.nam::varchar, coalesce(b.unam, b.nam)::varchar FROM bank b WHERE coalesce(b.stut, 0) = 0
  UNION ALL
  SELECT t.id, t.nam::varchar, coalesce(t.unam, t.nam)::varchar FROM tafseal t
   WHERE coalesce(t.stut, 0) <> 1 AND coalesce(t.st_taf, 0) NOT IN (30, 31)
     AND t.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 2)
     AND NOT EXISTS (SELECT 1 FROM bank b WHERE b.id = t.id)
$$;

-- bank (combo): the banks; kart 1 keeps the banks marked for card payments.
CREATE OR REPLACE FUNCTION sel_bank(kart integer DEFAULT 0, sel_all integer DEFAULT 0)
RETURNS TABLE(id integer, nam varchar, idkol integer, idmoin integer) LANGUAGE sql STABLE AS $$
  SELECT b.id, b.nam, t.idkol, t.idmoin FROM cash_banks() b LEFT JOIN tafseal t ON t.id = b.id
   WHERE coalesce(kart, 0) = 0 OR coalesce(t.kart_bank, 0) = 1
   ORDER BY b.unam, b.nam
$$;

-- bank, view2, viewSarfasl: st 1 banks, 2 delete a bank (then the banks left), 3 one bank's
-- details, 4/5 mark / unmark an article as confirmed by the bank, 6 renumber a bank's rows,
-- 7/8 move the row @id one place up / down in the bank's row order.
CREATE OR REPLACE FUNCTION bank_sp(st integer, id integer DEFAULT 0, idtafseal integer DEFAULT 0)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c refcursor; v_r integer; v_other integer; v_orad integer;
BEGIN
  IF st = 1 THEN
    OPEN c FOR SELECT b.id, b.nam FROM cash_banks() b ORDER BY b.unam, b.nam;
    RETURN NEXT c;
  ELSIF st = 2 THEN
    UPDATE bank b SET stut = 1 WHERE b.id = bank_sp.id;
    UPDATE tafseal t SET stut = 1 WHERE t.id = bank_sp.id;
    OPEN c FOR SELECT b.id, b.nam FROM cash_banks() b ORDER BY b.unam, b.nam;
    RETURN NEXT c;
  ELSIF st = 3 THEN
    OPEN c FOR SELECT b.id, b.nam, b.sh, b.adr, b.yad, b.cod, t.tafseal, t.idkol, t.idmoin
                 FROM bank b LEFT JOIN tafseal t ON t.id = b.id WHERE b.id = bank_sp.id;
    RETURN NEXT c;
  ELSIF st = 4 THEN
    UPDATE naghd n SET bank_asi = 1 WHERE n.id = bank_sp.id;
  ELSIF st = 5 THEN
    UPDATE naghd n SET bank_asi = 0 WHERE n.id = bank_sp.id;
  ELSIF st = 6 THEN
    UPDATE naghd n SET radifid = x.rn
      FROM (SELECT m.id, row_number() OVER (ORDER BY coalesce(m.radifid, 2147483647), m.dat, m.id) AS rn
              FROM naghd m WHERE m.idtafseal = bank_sp.id
               AND m.idmoin IN (SELECT cash_moins(2, bank_sp.id))) x
     WHERE n.id = x.id AND n.radifid IS DISTINCT FROM x.rn::integer;
  ELSIF st IN (7, 8) THEN
    SELECT n.radifid INTO v_r FROM naghd n WHERE n.id = bank_sp.id;
    IF st = 7 THEN
      SELECT n.id, n.radifid INTO v_other, v_orad FROM naghd n
       WHERE n.idtafseal = bank_sp.idtafseal AND n.idmoin IN (SELECT cash_moins(2, bank_sp.idtafseal))
         AND n.radifid < v_r ORDER BY n.radifid DESC LIMIT 1;
    ELSE
      SELECT n.id, n.radifid INTO v_other, v_orad FROM naghd n
       WHERE n.idtafseal = bank_sp.idtafseal AND n.idmoin IN (SELECT cash_moins(2, bank_sp.idtafseal))
         AND n.radifid > v_r ORDER BY n.radifid LIMIT 1;
    END IF;
    IF v_other IS NOT NULL THEN
      UPDATE naghd n SET radifid = v_orad WHERE n.id = bank_sp.id;
      UPDATE naghd n SET radifid = v_r WHERE n.id = v_other;
    END IF;
  END IF;
END $$;

-- Internal, for the bank book: the bank's articles with a running balance in the chosen order
-- (st 0 date, 1 row, 2 voucher number, 3 bank receipt number, 4 debit, 5 credit, else row),
-- narrowed by a description / debit / credit pattern.
CREATE OR REPLACE FUNCTION cash_bankbook(p_idbank integer, p_st integer, p_sharh varchar, p_bed varchar, p_bas varchar)
RETURNS TABLE(id integer, radifid integer, dat timestamp, numfact varchar, shresid varchar, sharh varchar,
    bed numeric, bas numeric, mand numeric, bank_asi integer, yad_bank text, stut integer, idchk integer,
    sharh_user varchar, curusernam varchar)
LANGUAGE sql STABLE AS $$
  WITH r AS (
    SELECT n.*, CASE p_st WHEN 0 THEN row_number() OVER (ORDER BY n.dat, n.radifid, n.id)
                          WHEN 2 THEN row_number() OVER (ORDER BY n.numfact::bigint, n.id)
                          WHEN 3 THEN row_number() OVER (ORDER BY n.shresid, n.id)
                          WHEN 4 THEN row_number() OVER (ORDER BY n.bed, n.id)
                          WHEN 5 THEN row_number() OVER (ORDER BY n.bas, n.id)
                          ELSE row_number() OVER (ORDER BY n.radifid, n.dat, n.id) END AS ord
      FROM naghd n
     WHERE n.idtafseal = p_idbank AND n.idmoin IN (SELECT cash_moins(2, p_idbank)))
  SELECT r.id, r.radifid, r.dat, trim(r.numfact)::varchar, r.shresid, r.sharh, r.bed, r.bas,
         sum(r.bed - r.bas) OVER (ORDER BY r.ord), coalesce(r.bank_asi, 0), r.yad_bank, r.stut, r.idchk,
         r.sharh_user, r.curusernam
    FROM r
   WHERE (p_sharh IS NULL OR r.sharh LIKE p_sharh)
     AND (p_bed IS NULL OR r.bed::text LIKE p_bed || '%')
     AND (p_bas IS NULL OR r.bas::text LIKE p_bas || '%')
   ORDER BY r.ord
$$;

-- bank: the bank book of bank @text4 in sort order @st.
CREATE OR REPLACE FUNCTION banksanadsub(st integer, text4 integer)
RETURNS TABLE(id integer, radifid integer, dat timestamp, numfact varchar, shresid varchar, sharh varchar,
    bed numeric, bas numeric, mand numeric, bank_asi integer, yad_bank text, stut integer, idchk integer,
    sharh_user varchar, curusernam varchar)
LANGUAGE sql STABLE AS $$ SELECT * FROM cash_bankbook(text4, st, NULL, NULL, NULL) $$;


-- bank: the bank book narrowed to descriptions like @sharh (the caller wraps it in '%').
CREATE OR REPLACE FUNCTION banksanadsub_sharh(st integer, text4 integer, sharh varchar)
RETURNS TABLE(id integer, radifid integer, dat timestamp, numfact varchar, shresid varchar, sharh varchar,
    bed numeric, bas numeric, mand numeric, bank_asi integer, yad_bank text, stut integer, idchk integer,
    sharh_user varchar, curusernam varchar)
LANGUAGE sql STABLE AS $$ SELECT * FROM cash_bankbook(text4, st, coalesce($3, '%'), NULL, NULL) $$;

-- bank: the bank book narrowed to debit amounts starting with @p_bed.
CREATE OR REPLACE FUNCTION banksanadsub_bed(st integer, text4 integer, p_bed varchar)
RETURNS TABLE(id integer, radifid integer, dat timestamp, numfact varchar, shresid varchar, sharh varchar,
    bed numeric, bas numeric, mand numeric, bank_asi integer, yad_bank text, stut integer, idchk integer,
    sharh_user varchar, curusernam varchar)
LANGUAGE sql STABLE AS $$ SELECT * FROM cash_bankbook(text4, st, NULL, replace(coalesce(p_bed, ''), ',', ''), NULL) $$;

-- bank: the bank book narrowed to credit amounts starting with @p_bas.
CREATE OR REPLACE FUNCTION banksanadsub_bas(st integer, text4 integer, p_bas varchar)
RETURNS TABLE(id integer, radifid integer, dat timestamp, numfact varchar, shresid varchar, sharh varchar,
    bed numeric, bas numeric, mand numeric, bank_asi integer, yad_bank text, stut integer, idchk integer,
    sharh_user varchar, curusernam varchar)
LANGUAGE sql STABLE AS $$ SELECT * FROM cash_bankbook(text4, st, NULL, NULL, replace(coalesce(p_bas, ''), ',', '')) $$;

-- bank (rebuild): renumbers the bank's rows in date order and stores its balance in lastbank.
CREATE OR REPLACE PROCEDURE bazsazi_bank(idbank integer) LANGUAGE plpgsql AS $$
BEGIN
  UPDATE naghd n SET radifid = x.rn
    FROM (SELECT m.id, row_number() OVER (ORDER BY m.dat, m.radifid, m.id) AS rn FROM naghd m
           WHERE m.idtafseal = bazsazi_bank.idbank AND m.idmoin IN (SELECT cash_moins(2, bazsazi_bank.idbank))) x
   WHERE n.id = x.id AND n.radifid IS DISTINCT FROM x.rn::integer;
  DELETE FROM lastbank l WHERE l.idbank = bazsazi_bank.idbank;
  INSERT INTO lastbank (idbank, mand) VALUES (bazsazi_bank.idbank, cash_mand(2, bazsazi_bank.idbank));
END $$;

-- bank (delete) and the paid-cheque form: @outvar 0 when the bank may go: st 1 its balance is
-- zero, 2 it has no paid cheque not yet passed, 3 no received cheque is deposited to it;
-- st 4 (paid cheque passed back) 0 while the bank is in use.
CREATE OR REPLACE FUNCTION chk_mande_bank_sp(st integer, idbank integer, OUT outvar integer)
LANGUAGE plpgsql AS $$
BEGIN
  outvar := 0;
  IF st = 1 THEN
    IF cash_mand(2, idbank) <> 0 THEN outvar := 1; END IF;
  ELSIF st = 2 THEN
    SELECT count(*) INTO outvar FROM chk c WHERE c.typechk = 2 AND c.stut = 2 AND c.idbank = chk_mande_bank_sp.idbank;
  ELSIF st = 3 THEN
    SELECT count(*) INTO outvar FROM chk c WHERE coalesce(c.typechk, 1) = 1 AND c.stut = 1
       AND c.idfax = chk_mande_bank_sp.idbank;
  ELSIF st = 4 THEN
    -- a passed cheque may go back to issued only while its bank is still in use
    SELECT count(*) INTO outvar FROM bank b WHERE b.id = chk_mande_bank_sp.idbank AND coalesce(b.stut, 0) <> 0;
  END IF;
END $$;

-- newbank (change): a bank's name, branch code, account number, address and notes.
CREATE OR REPLACE FUNCTION bank_change(nam varchar, cod varchar, sh varchar, adr varchar, sharh varchar, id integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE bank b SET nam = bank_change.nam, unam = bank_change.nam, cod = bank_change.cod, sh = bank_change.sh,
         adr = bank_change.adr, yad = bank_change.sharh WHERE b.id = bank_change.id;
  UPDATE tafseal t SET nam = bank_change.nam, unam = bank_change.nam, shhasab = bank_change.sh,
         sharh = left(bank_change.sharh, 255) WHERE t.id = bank_change.id;
END $$;

-- Lookup: where a cheque is (received: 1 box, 2 in collection, 3 with petty-cash holder, 4 passed
-- on to a person, 5 passed on otherwise; paid: 1 issued to persons, 2 at the bank).
CREATE TABLE IF NOT EXISTS mahale_chk ();
ALTER TABLE mahale_chk ADD COLUMN IF NOT EXISTS id integer,
                       ADD COLUMN IF NOT EXISTS typechk integer,
                       ADD COLUMN IF NOT EXISTS nam varchar(200);
CREATE UNIQUE INDEX IF NOT EXISTS mahale_chk_key ON mahale_chk (typechk, id);
INSERT INTO mahale_chk (typechk, id, nam) VALUES
  (1, 1, 'صندوق (موجود)'), (1, 2, 'در جریان وصول'), (1, 3, 'نزد کارپرداز'),
  (1, 4, 'خرج شده نزد اشخاص'), (1, 5, 'خرج شده (سایر)'),
  (2, 1, 'صادر شده (نزد اشخاص)'), (2, 2, 'بانک')
ON CONFLICT DO NOTHING;

-- Lookup: what can be done with a cheque at each place (chk_daryaftani_sp / chk_pardakhtani_sp st 8).
CREATE TABLE IF NOT EXISTS chk_functiontype ();
ALTER TABLE chk_functiontype ADD COLUMN IF NOT EXISTS id integer,
                             ADD COLUMN IF NOT EXISTS typechk integer,
                             ADD COLUMN IF NOT EXISTS idmahale integer,
                             ADD COLUMN IF NOT EXISTS nam varchar(200);
CREATE UNIQUE INDEX IF NOT EXISTS chk_functiontype_key ON chk_functiontype (typechk, idmahale, id);
INSERT INTO chk_functiontype (typechk, idmahale, id, nam) VALUES
  (1, 1, 1, 'واگذاری به بانک (در جریان وصول)'), (1, 1, 2, 'واگذاری به شخص'), (1, 1, 3, 'وصول نقدی به صندوق'),
  (1, 1, 4, 'خرج چک (حسابهای پرداختنی)'), (1, 1, 5, 'تنزیل چک نزد بانک'),
  (1, 2, 1, 'وصول (پاس شدن)'), (1, 2, 6, 'برگشت از جریان وصول'),
  (1, 3, 1, 'واگذاری به بانک'), (1, 3, 2, 'واگذاری به شخص'), (1, 3, 3, 'وصول نقدی به صندوق'),
  (1, 3, 5, 'تنزیل چک نزد بانک'), (1, 3, 6, 'برگشت به صاحب چک'),
  (1, 4, 6, 'پاس نشدن چک'), (1, 5, 6, 'برگشت چک'),
  (2, 1, 1, 'پاس شدن'), (2, 1, 2, 'برگشت چک'), (2, 1, 3, 'ابطال'),
  (2, 2, 3, 'پاس شدن')
ON CONFLICT DO NOTHING;

-- Cheque books: a range of leaf serials of one bank.
CREATE TABLE IF NOT EXISTS chkbook ();
ALTER TABLE chkbook ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
                    ADD COLUMN IF NOT EXISTS idbank integer,
                    ADD COLUMN IF NOT EXISTS serial1 bigint,
                    ADD COLUMN IF NOT EXISTS serial2 bigint,
                    ADD COLUMN IF NOT EXISTS nowdate timestamp(0);

-- Cheque print layouts: one row per printed item of a layout (banks_chk_name).
CREATE TABLE IF NOT EXISTS chk_setting ();
ALTER TABLE chk_setting ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
                        ADD COLUMN IF NOT EXISTS bank_id integer,
                        ADD COLUMN IF NOT EXISTS name_l varchar(50),
                        ADD COLUMN IF NOT EXISTS size_f double precision,
                        ADD COLUMN IF NOT EXISTS name_f varchar(100),
                        ADD COLUMN IF NOT EXISTS color_f varchar(50),
                        ADD COLUMN IF NOT EXISTS style_f varchar(50),
                        ADD COLUMN IF NOT EXISTS loc_x integer,
                        ADD COLUMN IF NOT EXISTS loc_y integer,
                        ADD COLUMN IF NOT EXISTS value_l varchar(500),
                        ADD COLUMN IF NOT EXISTS view_l varchar(10),
                        ADD COLUMN IF NOT EXISTS chk_h integer,
                        ADD COLUMN IF NOT EXISTS chk_w integer;

-- Cheque status as text (reportchk).
CREATE OR REPLACE FUNCTION stut_chk(p_stut integer) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
  SELECT (CASE p_stut WHEN 0 THEN 'ثبت نشده' WHEN 1 THEN 'موجود' WHEN 2 THEN 'وصول شده / صادر شده'
                      WHEN 3 THEN 'خرج شده' WHEN 4 THEN 'برگشتی / پاس شده' WHEN 5 THEN 'باطل شده'
                      ELSE '' END)::varchar
$$;

-- Internal: a cheque list as the list forms show it.
CREATE OR REPLACE FUNCTION cash_chk_rows(p_where text, p_args integer[] DEFAULT '{}', p_dates timestamp[] DEFAULT '{}')
RETURNS TABLE(id integer, sh integer, sh_sayad varchar, mab numeric, paydate varchar, nowdate varchar, nam varchar,
    bank varchar, shhasab varchar, sharh varchar, numfacto varchar, numfact integer, stut integer, stutnam varchar,
    idcast integer, idbank integer, idfax integer, faxbank varchar, idkarpardaz integer, idcstt integer,
    cstt_nam varchar, yad text, paydate_m timestamp, typechk integer)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN QUERY EXECUTE
   'SELECT c.id, c.sh, c.sh_sayad::varchar, c.mab, pdate(c.paydate)::varchar, pdate(c.nowdate)::varchar,
           coalesce(t.nam, c.nam)::varchar, c.bank::varchar, c.shhasab::varchar, c.sharh::varchar, c.numfacto::varchar,
           c.numfact, c.stut, stut_chk(c.stut), c.idcast, c.idbank, c.idfax,
           coalesce(c.faxbank, b.nam)::varchar, c.idkarpardaz, c.idcstt, t2.nam::varchar, c.yad, c.paydate, c.typechk
      FROM chk c LEFT JOIN tafseal t ON t.id = c.idcast LEFT JOIN tafseal t2 ON t2.id = c.idcstt
      LEFT JOIN bank b ON b.id = c.idfax
     WHERE ' || p_where || ' ORDER BY c.paydate, c.sh, c.id'
  USING p_args, p_dates;
END $$;

ALTER TABLE reportallchk_v ADD COLUMN IF NOT EXISTS sh integer, ADD COLUMN IF NOT EXISTS mab numeric(19,4),
  ADD COLUMN IF NOT EXISTS paydate varchar(10), ADD COLUMN IF NOT EXISTS nam varchar(500),
  ADD COLUMN IF NOT EXISTS bank varchar(500), ADD COLUMN IF NOT EXISTS shhasab varchar(500),
  ADD COLUMN IF NOT EXISTS sharh varchar(255), ADD COLUMN IF NOT EXISTS numfacto varchar(500);

-- chk1, daychkl (place combo): where a received cheque can be.
CREATE OR REPLACE FUNCTION chk1_sp(st integer) RETURNS TABLE(id integer, nam varchar) LANGUAGE sql STABLE AS $$
  SELECT m.id, m.nam FROM mahale_chk m WHERE m.typechk = 1 AND m.id <= 3 AND st = 2 ORDER BY m.id
$$;

-- chk1, RptClass.Allchk: received cheques on hand matching @srch (st 1 all on hand, 11 in the box,
-- 12 in collection, 13 with the petty-cash holder), then their total (s). Also fills the report
-- table ReportAllchk_V.
CREATE OR REPLACE FUNCTION chksubform1(st integer, srch varchar DEFAULT '%%') RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor; w text;
BEGIN
  w := 'coalesce(c.typechk,1) = 1 AND c.stut = 1'
    || CASE st WHEN 11 THEN ' AND coalesce(c.idfax,0) = 0 AND coalesce(c.idkarpardaz,0) = 0'
               WHEN 12 THEN ' AND coalesce(c.idfax,0) <> 0'
               WHEN 13 THEN ' AND coalesce(c.idkarpardaz,0) <> 0' ELSE '' END;
  CREATE TEMP TABLE IF NOT EXISTS cash_tmp_chk ON COMMIT DROP AS SELECT * FROM cash_chk_rows('false');
  DELETE FROM cash_tmp_chk;
  INSERT INTO cash_tmp_chk SELECT * FROM cash_chk_rows(w) r
   WHERE coalesce(srch, '%%') IN ('%%', '%', '') OR r.sh::text LIKE srch OR r.nam LIKE srch OR r.bank LIKE srch;
  DELETE FROM reportallchk_v;
  INSERT INTO reportallchk_v (id, sh, mab, paydate, nam, bank, shhasab, sharh, numfacto)
  SELECT r.id, r.sh, r.mab, r.paydate, r.nam, r.bank, r.shhasab, r.sharh, r.numfacto FROM cash_tmp_chk r;
  OPEN c1 FOR SELECT * FROM cash_tmp_chk; RETURN NEXT c1;
  OPEN c2 FOR SELECT coalesce(sum(r.mab), 0) AS s FROM cash_tmp_chk r; RETURN NEXT c2;
END $$;

-- chk2: the paid cheques not yet passed.
CREATE OR REPLACE FUNCTION chk2_sp(st integer)
RETURNS TABLE(id integer, sh integer, nam varchar, mab numeric, paydate varchar, nowdate varchar, bank varchar,
    shhasab varchar, sharh varchar, numfact integer, stutnam varchar)
LANGUAGE sql STABLE AS $$
  SELECT r.id, r.sh, r.nam, r.mab, r.paydate, r.nowdate, b.nam::varchar, r.shhasab, r.sharh, r.numfact, r.stutnam
    FROM cash_chk_rows('c.typechk = 2 AND c.stut = 2') r LEFT JOIN bank b ON b.id = r.idbank
   WHERE st = 1
$$;

-- daychk: the received cheques on hand falling due on @dat.
CREATE OR REPLACE FUNCTION daychk_sp(dat timestamp)
RETURNS TABLE(id integer, sh integer, mab numeric, paydate varchar, nowdate varchar, nam varchar, bank varchar,
    shhasab varchar, sharh varchar, numfacto varchar)
LANGUAGE sql STABLE AS $$
  SELECT r.id, r.sh, r.mab, r.paydate, r.nowdate, r.nam, r.bank, r.shhasab, r.sharh, r.numfacto
    FROM cash_chk_rows('coalesce(c.typechk,1) = 1 AND c.stut = 1 AND c.paydate >= $2[1] AND c.paydate < $2[1] + interval ''1 day''',
                       '{}', ARRAY[dat::date::timestamp]) r
$$;

-- daychk2: the paid cheques falling due on @text5.
CREATE OR REPLACE FUNCTION daychk3(text5 timestamp)
RETURNS TABLE(id integer, sh integer, nam varchar, mab numeric, paydate varchar, bank varchar, shhasab varchar,
    sharh varchar, numfact integer, stutnam varchar)
LANGUAGE sql STABLE AS $$
  SELECT r.id, r.sh, r.nam, r.mab, r.paydate, b.nam::varchar, r.shhasab, r.sharh, r.numfact, r.stutnam
    FROM cash_chk_rows('c.typechk = 2 AND c.stut IN (2, 4) AND c.paydate >= $2[1] AND c.paydate < $2[1] + interval ''1 day''',
                       '{}', ARRAY[text5::date::timestamp]) r LEFT JOIN bank b ON b.id = r.idbank
$$;

-- daychk2 (Dsum_chkpr): total of the paid cheques due on @text5 with status @s (2 issued, 4 passed).
CREATE OR REPLACE FUNCTION chk_pr(text5 timestamp, s integer) RETURNS numeric LANGUAGE sql STABLE AS $$
  SELECT coalesce(sum(c.mab), 0) FROM chk c
   WHERE c.typechk = 2 AND c.stut = s AND c.paydate >= text5::date AND c.paydate < text5::date + 1
$$;

-- daychklp: the paid cheques still issued (not passed) due up to @text5 + @count_d days; then that date.
CREATE OR REPLACE FUNCTION del_chkp(text5 timestamp, count_d integer DEFAULT 0) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor; v_to timestamp := text5::date + coalesce(count_d, 0);
BEGIN
  OPEN c1 FOR SELECT r.id, r.sh, r.nam, r.mab, r.paydate, b.nam::varchar AS bank, r.shhasab, r.sharh, r.numfact
    FROM cash_chk_rows('c.typechk = 2 AND c.stut = 2 AND c.paydate < $2[1] + interval ''1 day''', '{}', ARRAY[v_to]) r
    LEFT JOIN bank b ON b.id = r.idbank;
  RETURN NEXT c1;
  OPEN c2 FOR SELECT pdate(v_to)::varchar AS dat;
  RETURN NEXT c2;
END $$;

-- daychkl: st 5 the places; else the received cheques on hand due from @date1 to @date2 (+ @count_d
-- days), st 1 anywhere, 4 in the box, 3 in collection, 2 with the petty-cash holder; then the last date.
CREATE OR REPLACE FUNCTION del_chkd(st integer, date1 timestamp DEFAULT NULL, date2 timestamp DEFAULT NULL,
    count_d integer DEFAULT 0) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor; v_to timestamp; w text;
BEGIN
  IF st = 5 THEN
    OPEN c1 FOR SELECT m.id, m.nam FROM mahale_chk m WHERE m.typechk = 1 AND m.id <= 3 ORDER BY m.id;
    RETURN NEXT c1;
    RETURN;
  END IF;
  v_to := coalesce(date2, date1, localtimestamp)::date + coalesce(count_d, 0);
  w := 'coalesce(c.typechk,1) = 1 AND c.stut = 1 AND c.paydate < $2[2] + interval ''1 day'''
    || CASE WHEN date1 IS NOT NULL AND coalesce(count_d, 0) = 0 THEN ' AND c.paydate >= $2[1]' ELSE '' END
    || CASE st WHEN 4 THEN ' AND coalesce(c.idfax,0) = 0 AND coalesce(c.idkarpardaz,0) = 0'
               WHEN 3 THEN ' AND coalesce(c.idfax,0) <> 0'
               WHEN 2 THEN ' AND coalesce(c.idkarpardaz,0) <> 0' ELSE '' END;
  OPEN c1 FOR SELECT r.id, r.sh, r.nam, r.mab, r.paydate, r.bank, r.shhasab, r.sharh, r.numfacto, r.faxbank
    FROM cash_chk_rows(w, '{}', ARRAY[date1::date::timestamp, v_to]) r;
  RETURN NEXT c1;
  OPEN c2 FOR SELECT pdate(v_to)::varchar AS dat;
  RETURN NEXT c2;
END $$;

-- bankfax: the banks.
CREATE OR REPLACE FUNCTION bankfax_sp(st integer) RETURNS TABLE(id integer, nam varchar) LANGUAGE sql STABLE AS $$
  SELECT b.id, b.nam FROM cash_banks() b WHERE st = 1 ORDER BY b.unam, b.nam
$$;

-- bankfax: the received cheques in collection at bank @text1.
CREATE OR REPLACE FUNCTION chkfax(text1 integer)
RETURNS TABLE(id integer, sh integer, nam varchar, paydate varchar, mab numeric, bank varchar, shhasab varchar,
    sharh varchar, numfacto varchar)
LANGUAGE sql STABLE AS $$
  SELECT r.id, r.sh, r.nam, r.paydate, r.mab, r.bank, r.shhasab, r.sharh, r.numfacto
    FROM cash_chk_rows('coalesce(c.typechk,1) = 1 AND c.stut = 1 AND c.idfax = $1[1]', ARRAY[text1]) r
$$;

-- newbank: st 0 the bank groups (bank moins), 1 @outvar = how many banks carry @nam, 2 add a bank
-- (its detail account under @idkol/@idmoin with id @id and code @idtaf, its bank row and its
-- "cheques in collection" account), @err 0 when done, 5 the banks like @sstr, 7 a bank's balance.
CREATE OR REPLACE FUNCTION new_bank_sp(st integer, nam varchar DEFAULT NULL, unam varchar DEFAULT NULL,
    idkol integer DEFAULT 0, idmoin integer DEFAULT 0, id numeric DEFAULT 0, idtaf numeric DEFAULT 0,
    cod varchar DEFAULT NULL, sh varchar DEFAULT NULL, adr varchar DEFAULT NULL, sharh varchar DEFAULT NULL,
    sstr varchar DEFAULT '%', OUT c1 refcursor, INOUT outvar integer DEFAULT 0, INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
DECLARE v_id integer := new_bank_sp.id::integer;
BEGIN
  IF st = 0 THEN
    OPEN c1 FOR SELECT o.id, o.msharh, o.idkol, o.idmoin FROM obdato o
                 WHERE o.st_obdato = 2 AND coalesce(o.stut, 0) = 0 ORDER BY o.idmoin;
  ELSIF st = 1 THEN
    SELECT count(*) INTO outvar FROM bank b WHERE trim(b.nam) = trim(new_bank_sp.nam) AND coalesce(b.stut, 0) = 0;
  ELSIF st = 2 THEN
    err := 1;
    IF EXISTS (SELECT 1 FROM tafseal t WHERE t.id = v_id) THEN RETURN; END IF;
    INSERT INTO tafseal (id, idkol, idmoin, tafseal, nam, unam, shhasab, sharh, stut, st_taf, idbank, kart_bank)
    VALUES (v_id, new_bank_sp.idkol, new_bank_sp.idmoin, new_bank_sp.idtaf::integer, new_bank_sp.nam,
            coalesce(new_bank_sp.unam, new_bank_sp.nam), new_bank_sp.sh, left(new_bank_sp.sharh, 255), 0, 0, v_id, 0);
    INSERT INTO bank (id, nam, unam, stut, cod, sh, adr, yad)
    VALUES (v_id, new_bank_sp.nam, coalesce(new_bank_sp.unam, new_bank_sp.nam), 0, new_bank_sp.cod, new_bank_sp.sh,
            new_bank_sp.adr, new_bank_sp.sharh);
    -- its account of received cheques deposited there for collection (st_taf 31, idbank = the bank)
    INSERT INTO tafseal (id, idkol, idmoin, tafseal, nam, unam, stut, st_taf, idbank)
    SELECT (SELECT coalesce(max(t.id), 0) + 1 FROM tafseal t), new_bank_sp.idkol, new_bank_sp.idmoin,
           new_bank_sp.idtaf::integer, 'اسناد در جریان وصول ' || new_bank_sp.nam,
           'اسناد در جریان وصول ' || new_bank_sp.nam, 0, 31, v_id;
    err := 0;
  ELSIF st = 5 THEN
    OPEN c1 FOR SELECT b.id, t.tafseal, b.nam, b.cod, b.sh, b.adr, b.yad, t.idmoin
                  FROM bank b JOIN tafseal t ON t.id = b.id
                 WHERE coalesce(b.stut, 0) = 0 AND coalesce(t.stut, 0) = 0 AND coalesce(b.unam, b.nam) LIKE coalesce(sstr, '%')
                 ORDER BY t.idmoin, t.tafseal;
  ELSIF st = 7 THEN
    OPEN c1 FOR SELECT cash_mand(2, new_bank_sp.idtaf::integer) AS mand;
  END IF;
END $$;

------------------------------------------------------------------------------------------------
-- Cash boxes
------------------------------------------------------------------------------------------------

-- daynaghd (combo) and the transfer forms: the cash boxes (detail accounts of the cash-box moins).
CREATE OR REPLACE FUNCTION sel_sandogh(sel_all integer DEFAULT 0)
RETURNS TABLE(id integer, nam varchar, idkol integer, idmoin integer) LANGUAGE sql STABLE AS $$
  SELECT t.id, t.nam::varchar, t.idkol, t.idmoin FROM tafseal t
   WHERE coalesce(t.stut, 0) <> 1 AND t.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 1)
   ORDER BY t.nam
$$;

-- Internal, for the cash box book: the articles of the boxes (@id, NULL = all boxes) entered by
-- user @id_user (NULL = anyone) from @dat to @dat2, the balance before @dat, and the totals.
CREATE OR REPLACE FUNCTION cash_sandogh_book(p_id integer, p_user integer, p_dat timestamp, p_dat2 timestamp)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor; c3 refcursor;
BEGIN
  CREATE TEMP TABLE IF NOT EXISTS cash_tmp_box (id integer, numfact varchar, dat timestamp, pdat varchar,
      sandogh varchar, sharh varchar, bed numeric, bas numeric, mand numeric, curusernam varchar, idtafseal integer,
      stut integer, tsh varchar) ON COMMIT DROP;
  DELETE FROM cash_tmp_box;
  INSERT INTO cash_tmp_box
  SELECT n.id, trim(n.numfact), n.dat, pdate(n.dat), t.nam, n.sharh, n.bed, n.bas,
         sum(n.bed - n.bas) OVER (ORDER BY n.dat, n.id), n.curusernam, n.idtafseal, n.stut, n.tsh
    FROM naghd n JOIN tafseal t ON t.id = n.idtafseal
   WHERE (n.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 1)
          OR (coalesce(n.idmoin, 0) = 0 AND n.idtafseal IN (SELECT s.id FROM sel_sandogh(0) s)))
     AND (p_id IS NULL OR n.idtafseal = p_id) AND (p_user IS NULL OR n.idcuruser = p_user)
     AND n.dat >= p_dat::date AND n.dat < p_dat2::date + 1
   ORDER BY n.dat, n.id;
  OPEN c1 FOR SELECT * FROM cash_tmp_box ORDER BY dat, id;
  RETURN NEXT c1;
  OPEN c2 FOR SELECT coalesce(sum(n.bed - n.bas), 0) AS sbeformand FROM naghd n
   WHERE (n.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 1)
          OR (coalesce(n.idmoin, 0) = 0 AND n.idtafseal IN (SELECT s.id FROM sel_sandogh(0) s)))
     AND (p_id IS NULL OR n.idtafseal = p_id) AND (p_user IS NULL OR n.idcuruser = p_user)
     AND n.dat < p_dat::date;
  RETURN NEXT c2;
  OPEN c3 FOR SELECT coalesce(sum(b.bed), 0) AS sbed, coalesce(sum(b.bas), 0) AS sbas FROM cash_tmp_box b;
  RETURN NEXT c3;
END $$;

-- daynaghd (cash box book): st 0 the boxes, 3 all boxes, 4 box @id, 5 user @id_user's entries,
-- 6 both (each from @dat to @dat2, then the balance before and the totals), 7 the users,
-- 8 (c) how many boxes user @id_user may not see.
CREATE OR REPLACE FUNCTION sandogh_sp(st integer, dat timestamp DEFAULT NULL, dat2 timestamp DEFAULT NULL,
    id integer DEFAULT NULL, id_user integer DEFAULT NULL) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; r refcursor;
BEGIN
  IF st = 0 THEN
    OPEN c1 FOR SELECT * FROM sel_sandogh(0);
    RETURN NEXT c1;
  ELSIF st IN (3, 4, 5, 6) THEN
    FOR r IN SELECT * FROM cash_sandogh_book(CASE WHEN st IN (4, 6) THEN sandogh_sp.id END,
                                             CASE WHEN st IN (5, 6) THEN sandogh_sp.id_user END,
                                             coalesce(dat, localtimestamp), coalesce(dat2, localtimestamp)) LOOP
      RETURN NEXT r;
    END LOOP;
  ELSIF st = 7 THEN
    OPEN c1 FOR SELECT u.id, u.nam FROM users u WHERE coalesce(u.stut, 0) = 0 ORDER BY u.nam;
    RETURN NEXT c1;
  ELSIF st = 8 THEN
    OPEN c1 FOR SELECT count(*)::integer AS c FROM permis_sarfasl p
      WHERE p.userid = sandogh_sp.id_user AND p.lev = 3 AND p.sabt = 0 AND p.views = 1
        AND p.mainpermid IN (SELECT s.id FROM sel_sandogh(0) s);
    RETURN NEXT c1;
  END IF;
END $$;

-- frmRe_chkmandbank: each bank's received, paid, balance up to @date1 and balance after its paid
-- cheques not yet passed; then the totals.
CREATE OR REPLACE FUNCTION check_mand_bank_sp(st integer, date1 timestamp DEFAULT NULL) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor;
BEGIN
  CREATE TEMP TABLE IF NOT EXISTS cash_tmp_mandbank (id integer, nam varchar, dar numeric, par numeric,
      mandnow numeric, chkpar numeric, mandfinal numeric) ON COMMIT DROP;
  DELETE FROM cash_tmp_mandbank;
  INSERT INTO cash_tmp_mandbank
  SELECT b.id, b.nam, x.dar, x.par, x.dar - x.par, y.chkpar, x.dar - x.par - y.chkpar
    FROM cash_banks() b
    CROSS JOIN LATERAL (SELECT coalesce(sum(n.bed), 0) AS dar, coalesce(sum(n.bas), 0) AS par FROM naghd n
                         WHERE n.idtafseal = b.id AND n.idmoin IN (SELECT cash_moins(2, b.id))
                           AND (date1 IS NULL OR n.dat < date1::date + 1)) x
    CROSS JOIN LATERAL (SELECT coalesce(sum(c.mab), 0) AS chkpar FROM chk c
                         WHERE c.typechk = 2 AND c.stut = 2 AND c.idbank = b.id) y
   WHERE st = 1;
  OPEN c1 FOR SELECT * FROM cash_tmp_mandbank ORDER BY nam;
  RETURN NEXT c1;
  OPEN c2 FOR SELECT coalesce(sum(dar), 0) AS sumdar, coalesce(sum(par), 0) AS sumpar,
                     coalesce(sum(mandnow), 0) AS smandnow, coalesce(sum(mandfinal), 0) AS smandfinal
                FROM cash_tmp_mandbank;
  RETURN NEXT c2;
END $$;

-- Internal, for the two-article posting procedures: their common argument list, handed to cash_post2.
-- bank (deductions): posts bank charges, the bank credited on line 1, the charges account debited on line 2.
CREATE OR REPLACE FUNCTION bank_cosoratins_sp(ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer,
    sharhtt varchar, naghdt integer, sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric,
    bed1 numeric, bed2 numeric, stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut integer,
    yad1 text, yad2 text, idcast integer, idcuruser integer, idcurusernam varchar, lastrec integer, idchk integer,
    idkol1 integer, idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer,
    takh integer, mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer,
    idbank integer, salbon integer, sarmaya boolean, pay boolean, idpc integer, OUT error integer)
LANGUAGE plpgsql AS $$
BEGIN
  PERFORM cash_post2(ids, bedt, dat, stutt, sharhtt, numfact, bas1, bas2, bed1, bed2, stut1, stut2, sharh1, sharh2,
      sstut, yad1, yad2, idcast, idcuruser, idcurusernam, idchk, idkol1, idkol2, idmoin1, idmoin2, idtafseal1,
      idtafseal2, takh, mand1, mand2, tsh1, tsh2, idsanad, idbank, idpc);
  error := 0;
END $$;

-- cosorat (edit): a bank-charges voucher @idtot gets a new amount, description and date.
CREATE OR REPLACE FUNCTION kosorat_edit(idtot varchar, mab numeric, sharh varchar, dat timestamp)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE naghd n SET bas = CASE WHEN n.bas <> 0 THEN kosorat_edit.mab ELSE 0 END,
                     bed = CASE WHEN n.bed <> 0 THEN kosorat_edit.mab ELSE 0 END,
                     sharh = left(kosorat_edit.sharh, 255), dat = kosorat_edit.dat,
                     edit = true, date_edit = localtimestamp
   WHERE trim(n.numfact) = trim(idtot);
  UPDATE sanad s SET sumsanad = kosorat_edit.mab, dat = kosorat_edit.dat
   WHERE s.idsanad = nullif(trim(idtot), '')::bigint;
END $$;

ALTER TABLE reportbankprint_v ADD COLUMN IF NOT EXISTS radifid integer, ADD COLUMN IF NOT EXISTS dat varchar(10),
  ADD COLUMN IF NOT EXISTS numfact varchar(20), ADD COLUMN IF NOT EXISTS sharh varchar(255),
  ADD COLUMN IF NOT EXISTS bed numeric(19,4), ADD COLUMN IF NOT EXISTS bas numeric(19,4),
  ADD COLUMN IF NOT EXISTS mand numeric(19,4), ADD COLUMN IF NOT EXISTS bank varchar(500);

-- bank (print rows @sid..@eid): fills ReportBankprint_V with the bank book rows in that range.
CREATE OR REPLACE PROCEDURE bankprint(st integer, sid integer, eid integer, idbank integer) LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM reportbankprint_v;
  INSERT INTO reportbankprint_v (radifid, dat, numfact, sharh, bed, bas, mand, bank)
  SELECT r.radifid, pdate(r.dat), r.numfact, r.sharh, r.bed, r.bas, r.mand, (SELECT b.nam FROM bank b WHERE b.id = bankprint.idbank)
    FROM cash_bankbook(bankprint.idbank, 1, NULL, NULL, NULL) r
   WHERE r.radifid BETWEEN least(sid, eid) AND greatest(sid, eid)
   ORDER BY r.radifid;
END $$;

------------------------------------------------------------------------------------------------
-- Fund transfers (cash box to bank, bank to cash box, box to box, bank to bank)
------------------------------------------------------------------------------------------------

-- Internal: the two articles of a transfer voucher, for its edit form (line 1 = the article on the
-- first account kind, line 2 = the other), each with its Persian date.
CREATE OR REPLACE FUNCTION cash_tf_lines(p_numfact varchar, p_st1 integer, p_line integer)
RETURNS TABLE(id integer, dat varchar, bed numeric, bas numeric, idtafseal integer, yad text, sharh varchar, dat_m timestamp)
LANGUAGE sql STABLE AS $$
  SELECT x.id, pdate(x.dat)::varchar, x.bed, x.bas, x.idtafseal, x.yad, x.sharh, x.dat FROM (
    SELECT n.*, row_number() OVER (ORDER BY CASE WHEN n.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = p_st1)
                                                 THEN 0 ELSE 1 END, n.id) AS rn
      FROM naghd n WHERE trim(n.numfact) = trim(p_numfact)) x
   WHERE x.rn = p_line
$$;

-- Internal: how many cheques of bank @idbank carry serial @sh (other than cheque @idchk).
CREATE OR REPLACE FUNCTION cash_chk_serial_count(p_idbank integer, p_sh varchar, p_idchk integer)
RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT count(*)::integer FROM chk c
   WHERE c.typechk = 2 AND c.idbank = p_idbank AND c.sh::text = trim(p_sh) AND c.id <> coalesce(p_idchk, 0)
     AND coalesce(c.stut, 0) <> 5
$$;

-- tfstb: st 3 the banks, 2 a bank's balance (mand), 5 transfer @numfact for editing (the box's
-- article, then the bank's).
CREATE OR REPLACE FUNCTION tfstb_sp(st integer, idbank integer DEFAULT 0, idbank1 integer DEFAULT 0,
    numfact varchar DEFAULT '0') RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor;
BEGIN
  IF st = 3 THEN
    OPEN c1 FOR SELECT b.id, b.nam FROM sel_bank(0, 0) b; RETURN NEXT c1;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT cash_mand(2, coalesce(nullif(idbank, 0), idbank1)) AS mand; RETURN NEXT c1;
  ELSIF st = 5 THEN
    OPEN c1 FOR SELECT * FROM cash_tf_lines(numfact, 1, 1); RETURN NEXT c1;
    OPEN c2 FOR SELECT * FROM cash_tf_lines(numfact, 1, 2); RETURN NEXT c2;
  END IF;
END $$;

-- tfbts (and tfstb, tfsts for the boxes): st 3 the banks, 4 the cash boxes, 1/6 (c) how many
-- cheques of @idbank already carry serial @sh, 2 the bank's balance and account number,
-- 5 transfer @numfact for editing (the box's article, the bank's, the cheque).
CREATE OR REPLACE FUNCTION tfbts_sp(st integer, idbank integer DEFAULT 0, idbank1 integer DEFAULT 0,
    sh varchar DEFAULT NULL, idchk integer DEFAULT 0, numfact varchar DEFAULT '0') RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor; c3 refcursor; v_bank integer := coalesce(nullif(idbank, 0), idbank1);
BEGIN
  IF st = 3 THEN
    OPEN c1 FOR SELECT b.id, b.nam FROM sel_bank(0, 0) b; RETURN NEXT c1;
  ELSIF st = 4 THEN
    OPEN c1 FOR SELECT s.id, s.nam FROM sel_sandogh(0) s; RETURN NEXT c1;
  ELSIF st IN (1, 6) THEN
    OPEN c1 FOR SELECT cash_chk_serial_count(v_bank, sh, idchk) AS c; RETURN NEXT c1;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT cash_mand(2, v_bank) AS mand; RETURN NEXT c1;
    OPEN c2 FOR SELECT coalesce(b.sh, '')::varchar AS shhasab FROM bank b WHERE b.id = v_bank
                UNION ALL SELECT ''::varchar WHERE NOT EXISTS (SELECT 1 FROM bank b WHERE b.id = v_bank);
    RETURN NEXT c2;
  ELSIF st = 5 THEN
    OPEN c1 FOR SELECT * FROM cash_tf_lines(numfact, 1, 1); RETURN NEXT c1;
    OPEN c2 FOR SELECT * FROM cash_tf_lines(numfact, 1, 2); RETURN NEXT c2;
    OPEN c3 FOR SELECT c.id, c.sh FROM chk c WHERE c.typechk = 2 AND c.numfact::text = trim(tfbts_sp.numfact)
                 ORDER BY c.id LIMIT 1;
    RETURN NEXT c3;
  END IF;
END $$;

-- tfbtb: st 3 the banks, 1 (c) serial @sh already used on @idbank, 2 its balance and account
-- number, 5 transfer @numfact for editing (receiving bank's article, paying bank's, the cheque).
CREATE OR REPLACE FUNCTION tfbtb_sp(st integer, idbank integer DEFAULT 0, sh varchar DEFAULT NULL,
    idchk integer DEFAULT 0, numfact varchar DEFAULT '0') RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor; c3 refcursor;
BEGIN
  IF st = 3 THEN
    OPEN c1 FOR SELECT b.id, b.nam FROM sel_bank(0, 0) b; RETURN NEXT c1;
  ELSIF st = 1 THEN
    OPEN c1 FOR SELECT cash_chk_serial_count(idbank, sh, idchk) AS c; RETURN NEXT c1;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT cash_mand(2, idbank) AS mand; RETURN NEXT c1;
    OPEN c2 FOR SELECT coalesce((SELECT b.sh FROM bank b WHERE b.id = tfbtb_sp.idbank), '')::varchar AS shhasab;
    RETURN NEXT c2;
  ELSIF st = 5 THEN
    -- line 1 is the receiving bank's debit, line 2 the paying bank's credit
    OPEN c1 FOR SELECT x.id, pdate(x.dat)::varchar AS dat, x.bed, x.bas, x.idtafseal, x.yad FROM naghd x
                 WHERE trim(x.numfact) = trim(tfbtb_sp.numfact) AND x.bed <> 0 ORDER BY x.id LIMIT 1;
    RETURN NEXT c1;
    OPEN c2 FOR SELECT x.id, pdate(x.dat)::varchar AS dat, x.bed, x.bas, x.idtafseal, x.yad FROM naghd x
                 WHERE trim(x.numfact) = trim(tfbtb_sp.numfact) AND x.bas <> 0 ORDER BY x.id LIMIT 1;
    RETURN NEXT c2;
    OPEN c3 FOR SELECT c.id, c.sh FROM chk c WHERE c.typechk = 2 AND c.numfact::text = trim(tfbtb_sp.numfact)
                 ORDER BY c.id LIMIT 1;
    RETURN NEXT c3;
  END IF;
END $$;

-- tfsts: st 2 box @idsandogh's balance, 5 transfer @numfact (paying box's article, receiving box's).
CREATE OR REPLACE FUNCTION tfsts_sp(st integer, idsandogh integer DEFAULT 0, numfact varchar DEFAULT '0')
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor;
BEGIN
  IF st = 2 THEN
    OPEN c1 FOR SELECT cash_mand(1, idsandogh) AS mand; RETURN NEXT c1;
  ELSIF st = 5 THEN
    OPEN c1 FOR SELECT x.id, pdate(x.dat)::varchar AS dat, x.bed, x.bas, x.idtafseal, x.yad FROM naghd x
                 WHERE trim(x.numfact) = trim(tfsts_sp.numfact) AND x.bas <> 0 ORDER BY x.id LIMIT 1;
    RETURN NEXT c1;
    OPEN c2 FOR SELECT x.id, pdate(x.dat)::varchar AS dat, x.bed, x.bas, x.idtafseal, x.yad FROM naghd x
                 WHERE trim(x.numfact) = trim(tfsts_sp.numfact) AND x.bed <> 0 ORDER BY x.id LIMIT 1;
    RETURN NEXT c2;
  END IF;
END $$;

-- tfstb, tfbts, tfsts: the cash box user @iduser used last.
CREATE OR REPLACE FUNCTION lastsandogh_memory_sp(st integer, iduser integer)
RETURNS TABLE(idtafseal integer) LANGUAGE sql STABLE AS $$
  SELECT n.idtafseal FROM naghd n
   WHERE st = 1 AND n.idcuruser = iduser AND n.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 1)
   ORDER BY n.id DESC LIMIT 1
$$;

-- tfstb: cash box to bank, the box credited and the bank debited.
CREATE OR REPLACE FUNCTION tfstbins_sp(ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer, sharhtt varchar, naghdt integer,
    sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric,
    stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut integer, yad1 text, yad2 text,
    idcast integer, idcuruser integer, idcurusernam varchar, lastrec text, idchk integer, idkol1 integer,
    idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer, takh integer,
    mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer, idbank integer,
    salbon integer, sarmaya boolean, pay boolean, idpc integer, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  PERFORM cash_post2(ids, bedt, dat, stutt, sharhtt, numfact, bas1, bas2, bed1, bed2, stut1, stut2, sharh1, sharh2,
      sstut, yad1, yad2, idcast, idcuruser, idcurusernam, idchk, idkol1, idkol2, idmoin1, idmoin2, idtafseal1,
      idtafseal2, takh, mand1, mand2, tsh1, tsh2, idsanad, idbank, idpc);
  error := 0;
END $$;

-- tfstb (edit): the cash-box-to-bank voucher posted again.
CREATE OR REPLACE FUNCTION tfstb_edit_sp(ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer, sharhtt varchar, naghdt integer,
    sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric,
    stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut integer, yad1 text, yad2 text,
    idcast integer, idcuruser integer, idcurusernam varchar, lastrec text, idchk integer, idkol1 integer,
    idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer, takh integer,
    mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer, idbank integer,
    salbon integer, sarmaya boolean, pay boolean, idpc integer, idn1 integer DEFAULT 0, idn2 integer DEFAULT 0, edit boolean DEFAULT true, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  -- the voucher's earlier articles give way to the new ones
  DELETE FROM naghd n WHERE trim(n.numfact) = coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint)::text
     OR n.id IN (idn1, idn2);
  PERFORM cash_post2(ids, bedt, dat, stutt, sharhtt, numfact, bas1, bas2, bed1, bed2, stut1, stut2, sharh1, sharh2,
      sstut, yad1, yad2, idcast, idcuruser, idcurusernam, idchk, idkol1, idkol2, idmoin1, idmoin2, idtafseal1,
      idtafseal2, takh, mand1, mand2, tsh1, tsh2, idsanad, idbank, idpc);
  error := 0;
END $$;

-- tfsts: cash box to cash box.
CREATE OR REPLACE FUNCTION tfstsins_sp(ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer, sharhtt varchar, naghdt integer,
    sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric,
    stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut integer, yad1 text, yad2 text,
    idcast integer, idcuruser integer, idcurusernam varchar, lastrec text, idchk integer, idkol1 integer,
    idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer, takh integer,
    mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer, idbank integer,
    salbon integer, sarmaya boolean, pay boolean, idpc integer, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  PERFORM cash_post2(ids, bedt, dat, stutt, sharhtt, numfact, bas1, bas2, bed1, bed2, stut1, stut2, sharh1, sharh2,
      sstut, yad1, yad2, idcast, idcuruser, idcurusernam, idchk, idkol1, idkol2, idmoin1, idmoin2, idtafseal1,
      idtafseal2, takh, mand1, mand2, tsh1, tsh2, idsanad, idbank, idpc);
  error := 0;
END $$;

-- tfsts (edit): the box-to-box voucher posted again.
CREATE OR REPLACE FUNCTION tfsts_edit_sp(ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer, sharhtt varchar, naghdt integer,
    sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric,
    stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut integer, yad1 text, yad2 text,
    idcast integer, idcuruser integer, idcurusernam varchar, lastrec text, idchk integer, idkol1 integer,
    idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer, takh integer,
    mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer, idbank integer,
    salbon integer, sarmaya boolean, pay boolean, idpc integer, idn1 integer DEFAULT 0, idn2 integer DEFAULT 0, edit boolean DEFAULT true, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  -- the voucher's earlier articles give way to the new ones
  DELETE FROM naghd n WHERE trim(n.numfact) = coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint)::text
     OR n.id IN (idn1, idn2);
  PERFORM cash_post2(ids, bedt, dat, stutt, sharhtt, numfact, bas1, bas2, bed1, bed2, stut1, stut2, sharh1, sharh2,
      sstut, yad1, yad2, idcast, idcuruser, idcurusernam, idchk, idkol1, idkol2, idmoin1, idmoin2, idtafseal1,
      idtafseal2, takh, mand1, mand2, tsh1, tsh2, idsanad, idbank, idpc);
  error := 0;
END $$;

-- tfbts: bank to cash box by a cheque of the bank (a paid cheque, passed at once).
CREATE OR REPLACE FUNCTION tfbtsins_sp(sh varchar, mab numeric, nowdate timestamp, paydate timestamp, idcastt integer, sharh varchar, bank varchar,
    numfacto varchar, totid bigint, stut integer, idbankt integer, idcstt integer, idfax integer, shhasab varchar,
    travel boolean, idtafseal integer, ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer, sharhtt varchar, naghdt integer,
    sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric,
    stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut integer, yad1 text, yad2 text,
    idcast integer, idcuruser integer, idcurusernam varchar, lastrec text, idchk integer, idkol1 integer,
    idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer, takh integer,
    mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer, idbank integer,
    salbon integer, sarmaya boolean, pay boolean, idpc integer, sharh_user varchar DEFAULT NULL, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  PERFORM cash_post2(ids, bedt, dat, stutt, sharhtt, numfact, bas1, bas2, bed1, bed2, stut1, stut2, sharh1, sharh2,
      sstut, yad1, yad2, idcast, idcuruser, idcurusernam, idchk, idkol1, idkol2, idmoin1, idmoin2, idtafseal1,
      idtafseal2, takh, mand1, mand2, tsh1, tsh2, idsanad, idbank, idpc, sharh_user);
  PERFORM cash_paid_chk(sh, mab, nowdate, paydate, idcastt, sharh, bank, numfacto, coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint),
      totid, stut, idbankt, idcstt, idfax, shhasab, travel, idtafseal, dat);
  error := 0;
END $$;

-- tfbts (edit): the bank-to-box voucher and its cheque again.
CREATE OR REPLACE FUNCTION tfbts_edit_sp(sh varchar, mab numeric, nowdate timestamp, paydate timestamp, idcastt integer, sharh varchar, bank varchar,
    numfacto varchar, totid bigint, stut integer, idbankt integer, idcstt integer, idfax integer, shhasab varchar,
    travel boolean, idtafseal integer, ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer, sharhtt varchar, naghdt integer,
    sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric,
    stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut integer, yad1 text, yad2 text,
    idcast integer, idcuruser integer, idcurusernam varchar, lastrec text, idchk integer, idkol1 integer,
    idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer, takh integer,
    mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer, idbank integer,
    salbon integer, sarmaya boolean, pay boolean, idpc integer, idn1 integer DEFAULT 0, idn2 integer DEFAULT 0, id_chk integer DEFAULT 0, edit boolean DEFAULT true, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  -- the voucher's earlier articles give way to the new ones
  DELETE FROM naghd n WHERE trim(n.numfact) = coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint)::text
     OR n.id IN (idn1, idn2);
  PERFORM cash_post2(ids, bedt, dat, stutt, sharhtt, numfact, bas1, bas2, bed1, bed2, stut1, stut2, sharh1, sharh2,
      sstut, yad1, yad2, idcast, idcuruser, idcurusernam, idchk, idkol1, idkol2, idmoin1, idmoin2, idtafseal1,
      idtafseal2, takh, mand1, mand2, tsh1, tsh2, idsanad, idbank, idpc);
  UPDATE chk c SET sh = nullif(trim(sh), '')::integer, mab = mab, paydate = paydate, sharh = left(sharh, 255),
         bank = bank, idbank = idbankt, shhasab = shhasab, idtafseal = idtafseal, stut = stut,
         exitdate = CASE WHEN stut = 4 THEN dat END
   WHERE c.id = id_chk;
  IF NOT FOUND THEN
    PERFORM cash_paid_chk(sh, mab, nowdate, paydate, idcastt, sharh, bank, numfacto, coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint),
        totid, stut, idbankt, idcstt, idfax, shhasab, travel, idtafseal, dat);
    END IF;
  error := 0;
END $$;

-- tfbtb: bank to bank by a cheque of the paying bank.
CREATE OR REPLACE FUNCTION tfbtbins_sp(sh varchar, mab numeric, nowdate timestamp, paydate timestamp, idcastt integer, sharh varchar, bank varchar,
    numfacto varchar, totid bigint, stut integer, idbankt integer, idcstt integer, idfax integer, shhasab varchar,
    travel boolean, idtafseal integer, ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer, sharhtt varchar, naghdt integer,
    sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric,
    stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut integer, yad1 text, yad2 text,
    idcast integer, idcuruser integer, idcurusernam varchar, lastrec text, idchk integer, idkol1 integer,
    idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer, takh integer,
    mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer, idbank integer,
    salbon integer, sarmaya boolean, pay boolean, idpc integer, sharh_user varchar DEFAULT NULL, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  PERFORM cash_post2(ids, bedt, dat, stutt, sharhtt, numfact, bas1, bas2, bed1, bed2, stut1, stut2, sharh1, sharh2,
      sstut, yad1, yad2, idcast, idcuruser, idcurusernam, idchk, idkol1, idkol2, idmoin1, idmoin2, idtafseal1,
      idtafseal2, takh, mand1, mand2, tsh1, tsh2, idsanad, idbank, idpc, sharh_user);
  PERFORM cash_paid_chk(sh, mab, nowdate, paydate, idcastt, sharh, bank, numfacto, coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint),
      totid, stut, idbankt, idcstt, idfax, shhasab, travel, idtafseal, dat);
  error := 0;
END $$;

-- tfbtb (edit): the bank-to-bank voucher and its cheque again.
CREATE OR REPLACE FUNCTION tfbtb_edit_sp(sh varchar, mab numeric, nowdate timestamp, paydate timestamp, idcastt integer, sharh varchar, bank varchar,
    numfacto varchar, totid bigint, stut integer, idbankt integer, idcstt integer, idfax integer, shhasab varchar,
    travel boolean, idtafseal integer, ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer, sharhtt varchar, naghdt integer,
    sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric,
    stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut integer, yad1 text, yad2 text,
    idcast integer, idcuruser integer, idcurusernam varchar, lastrec text, idchk integer, idkol1 integer,
    idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer, takh integer,
    mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer, idbank integer,
    salbon integer, sarmaya boolean, pay boolean, idpc integer, idn1 integer DEFAULT 0, idn2 integer DEFAULT 0, id_chk integer DEFAULT 0, edit boolean DEFAULT true, sharh_user varchar DEFAULT NULL, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  -- the voucher's earlier articles give way to the new ones
  DELETE FROM naghd n WHERE trim(n.numfact) = coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint)::text
     OR n.id IN (idn1, idn2);
  PERFORM cash_post2(ids, bedt, dat, stutt, sharhtt, numfact, bas1, bas2, bed1, bed2, stut1, stut2, sharh1, sharh2,
      sstut, yad1, yad2, idcast, idcuruser, idcurusernam, idchk, idkol1, idkol2, idmoin1, idmoin2, idtafseal1,
      idtafseal2, takh, mand1, mand2, tsh1, tsh2, idsanad, idbank, idpc, sharh_user);
  UPDATE chk c SET sh = nullif(trim(sh), '')::integer, mab = mab, paydate = paydate, sharh = left(sharh, 255),
         bank = bank, idbank = idbankt, shhasab = shhasab, idtafseal = idtafseal, stut = stut,
         exitdate = CASE WHEN stut = 4 THEN dat END
   WHERE c.id = id_chk;
  IF NOT FOUND THEN
    PERFORM cash_paid_chk(sh, mab, nowdate, paydate, idcastt, sharh, bank, numfacto, coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint),
        totid, stut, idbankt, idcstt, idfax, shhasab, travel, idtafseal, dat);
    END IF;
  error := 0;
END $$;

------------------------------------------------------------------------------------------------
-- Expenses and petty cash
------------------------------------------------------------------------------------------------

-- haz, payandresive, frmtranshesab, bayclose_haz: st 1 the detail accounts of @idkol/@idmoin,
-- 2 the kol accounts, 3 the moins of @idkol, 4 the banks, 5 a bank's account number,
-- 6 the bank of a cheque paid from @id, 7 the cash boxes, 9 the petty-cash holders,
-- 10 (c) serial @sh already used on bank @id, 11 expense voucher @numfact for editing
-- (payment side, expense side, -, its cheque).
CREATE OR REPLACE FUNCTION haz_sp(st integer, idkol integer DEFAULT 0, idmoin integer DEFAULT 0, id integer DEFAULT 0,
    sh varchar DEFAULT NULL, numfact varchar DEFAULT '0') RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor; c3 refcursor; c4 refcursor;
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR SELECT t.id, t.nam, t.tafseal FROM tafseal t
                 WHERE coalesce(t.stut, 0) <> 1 AND (t.idmoin = haz_sp.idmoin OR coalesce(haz_sp.idmoin, 0) = 0)
                   AND (t.idkol = haz_sp.idkol OR coalesce(haz_sp.idkol, 0) = 0)
                 ORDER BY t.nam;
    RETURN NEXT c1;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT k.id, k.sharh, k.idkol FROM kol k WHERE coalesce(k.stut, 0) <> 1 ORDER BY k.idkol;
    RETURN NEXT c1;
  ELSIF st = 3 THEN
    OPEN c1 FOR SELECT o.id, o.msharh, o.idmoin FROM obdato o
                 WHERE o.idkol = haz_sp.idkol AND coalesce(o.stut, 0) <> 1 ORDER BY o.idmoin;
    RETURN NEXT c1;
  ELSIF st = 4 THEN
    OPEN c1 FOR SELECT b.id, b.nam FROM sel_bank(0, 0) b; RETURN NEXT c1;
  ELSIF st = 5 THEN
    OPEN c1 FOR SELECT coalesce(b.sh, '')::varchar AS sh FROM bank b WHERE b.id = haz_sp.id
                UNION ALL SELECT ''::varchar WHERE NOT EXISTS (SELECT 1 FROM bank b WHERE b.id = haz_sp.id);
    RETURN NEXT c1;
  ELSIF st = 6 THEN
    OPEN c1 FOR SELECT haz_sp.id AS idbank; RETURN NEXT c1;
  ELSIF st = 7 THEN
    OPEN c1 FOR SELECT s.id, s.nam FROM sel_sandogh(0) s; RETURN NEXT c1;
  ELSIF st = 9 THEN
    OPEN c1 FOR SELECT t.id, t.nam FROM tafseal t
                 WHERE coalesce(t.stut, 0) <> 1 AND t.idmoin IN (SELECT o.id FROM obdato o WHERE o.st_obdato = 32)
                 ORDER BY t.nam;
    RETURN NEXT c1;
  ELSIF st = 10 THEN
    OPEN c1 FOR SELECT cash_chk_serial_count(haz_sp.id, haz_sp.sh, 0) AS c; RETURN NEXT c1;
  ELSIF st = 11 THEN
    -- the payment side is the credit article, the expense side the debit one
    OPEN c1 FOR SELECT n.id, n.idkol, n.idmoin, n.idtafseal, n.sharh, n.bas FROM naghd n
                 WHERE trim(n.numfact) = trim(haz_sp.numfact) AND n.bas <> 0 ORDER BY n.id LIMIT 1;
    RETURN NEXT c1;
    OPEN c2 FOR SELECT n.id, n.idkol, n.idmoin, n.idtafseal, pdate(n.dat)::varchar AS pdat, pdate(n.fdate)::varchar AS fdate,
                       pdate(n.edate)::varchar AS edate, n.bed, n.sharh FROM naghd n
                 WHERE trim(n.numfact) = trim(haz_sp.numfact) AND n.bed <> 0 ORDER BY n.id LIMIT 1;
    RETURN NEXT c2;
    OPEN c3 FOR SELECT s.idsanad, s.dat, s.sharh FROM sanad s WHERE s.idsanad::text = trim(haz_sp.numfact);
    RETURN NEXT c3;
    OPEN c4 FOR SELECT c.id, c.sh, pdate(c.paydate)::varchar AS paydate, c.shhasab, c.sharh FROM chk c
                 WHERE c.typechk = 2 AND c.numfact::text = trim(haz_sp.numfact) ORDER BY c.id LIMIT 1;
    RETURN NEXT c4;
  END IF;
END $$;

-- haz: an expense paid in cash (or from a bank / petty cash without a cheque): payment side, expense side.
CREATE OR REPLACE FUNCTION hasins1_sp(ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer, sharhtt varchar, naghdt integer,
    sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric,
    stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut integer, yad1 text, yad2 text,
    idcast integer, idcuruser integer, idcurusernam varchar, lastrec text, idchk integer, idkol1 integer,
    idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer, takh integer,
    mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer, idbank integer,
    salbon integer, sarmaya boolean, pay boolean, idpc integer, fdate timestamp, edate timestamp, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_no bigint := coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint);
BEGIN
  PERFORM cash_sanad_put(v_no, dat, sharhtt, stutt, bedt);
  PERFORM cash_naghd_add(v_no, dat, bed1, bas1, sharh1, idkol1, idmoin1, idtafseal1, stut1, sstut, idcast,
      idchk, idbank, yad1, idcuruser, idcurusernam, idpc, takh, tsh1, idsanad, NULL, mand1);
  PERFORM cash_naghd_add(v_no, dat, bed2, bas2, sharh2, idkol2, idmoin2, idtafseal2, stut2, sstut, idcast,
      idchk, idbank, yad2, idcuruser, idcurusernam, idpc, takh, tsh2, idsanad, NULL, mand2);
  UPDATE naghd n SET fdate = hasins1_sp.fdate, edate = hasins1_sp.edate WHERE trim(n.numfact) = v_no::text;
  error := 0;
END $$;

-- haz (edit): the expense voucher posted again.
CREATE OR REPLACE FUNCTION hasins1_sp_edit(ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer, sharhtt varchar, naghdt integer,
    sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric,
    stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut integer, yad1 text, yad2 text,
    idcast integer, idcuruser integer, idcurusernam varchar, lastrec text, idchk integer, idkol1 integer,
    idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer, takh integer,
    mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer, idbank integer,
    salbon integer, sarmaya boolean, pay boolean, idpc integer, fdate timestamp, edate timestamp, iduser_edit integer DEFAULT 0, edit boolean DEFAULT true, date_edit timestamp DEFAULT NULL, idn1 integer DEFAULT 0, idn2 integer DEFAULT 0, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_no bigint := coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint);
BEGIN
  DELETE FROM naghd n WHERE trim(n.numfact) = v_no::text OR n.id IN (idn1, idn2);
  PERFORM cash_sanad_put(v_no, dat, sharhtt, stutt, bedt);
  PERFORM cash_naghd_add(v_no, dat, bed1, bas1, sharh1, idkol1, idmoin1, idtafseal1, stut1, sstut, idcast,
      idchk, idbank, yad1, idcuruser, idcurusernam, idpc, takh, tsh1, idsanad, NULL, mand1);
  PERFORM cash_naghd_add(v_no, dat, bed2, bas2, sharh2, idkol2, idmoin2, idtafseal2, stut2, sstut, idcast,
      idchk, idbank, yad2, idcuruser, idcurusernam, idpc, takh, tsh2, idsanad, NULL, mand2);
  UPDATE naghd n SET fdate = hasins1_sp_edit.fdate, edate = hasins1_sp_edit.edate, edit = true, iduser_edit = coalesce(hasins1_sp_edit.iduser_edit, 0), date_edit = coalesce(hasins1_sp_edit.date_edit, localtimestamp) WHERE trim(n.numfact) = v_no::text;
  error := 0;
END $$;

-- haz: an expense paid by a cheque of a bank (a paid cheque, issued).
CREATE OR REPLACE FUNCTION hasins2_sp(sh varchar, mab numeric, nowdate timestamp, paydate timestamp, idcastt integer, sharh varchar, bank varchar,
    numfacto varchar, totid bigint, stut integer, idbankt integer, idcstt integer, idfax integer, shhasab varchar,
    travel boolean, idtafseal integer, ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer, sharhtt varchar, naghdt integer,
    sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric,
    stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut1 integer, sstut2 integer, yad1 text, yad2 text,
    idcast integer, idcuruser integer, idcurusernam varchar, lastrec text, idchk integer, idkol1 integer,
    idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer, takh integer,
    mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer, idbank integer,
    salbon integer, sarmaya boolean, pay boolean, idpc integer, fdate timestamp, edate timestamp, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_no bigint := coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint);
BEGIN
  PERFORM cash_sanad_put(v_no, dat, sharhtt, stutt, bedt);
  PERFORM cash_naghd_add(v_no, dat, bed1, bas1, sharh1, idkol1, idmoin1, idtafseal1, stut1, sstut1, idcast,
      idchk, idbank, yad1, idcuruser, idcurusernam, idpc, takh, tsh1, idsanad, NULL, mand1);
  PERFORM cash_naghd_add(v_no, dat, bed2, bas2, sharh2, idkol2, idmoin2, idtafseal2, stut2, sstut2, idcast,
      idchk, idbank, yad2, idcuruser, idcurusernam, idpc, takh, tsh2, idsanad, NULL, mand2);
  UPDATE naghd n SET fdate = hasins2_sp.fdate, edate = hasins2_sp.edate WHERE trim(n.numfact) = v_no::text;
  PERFORM cash_paid_chk(sh, mab, nowdate, paydate, idcastt, sharh, bank, numfacto, v_no,
      totid, stut, idbankt, idcstt, idfax, shhasab, travel, idtafseal, NULL);
  error := 0;
END $$;

-- haz (edit): the cheque-paid expense voucher and its cheque again.
CREATE OR REPLACE FUNCTION hasins2_sp_edit(sh varchar, mab numeric, nowdate timestamp, paydate timestamp, idcastt integer, sharh varchar, bank varchar,
    numfacto varchar, totid bigint, stut integer, idbankt integer, idcstt integer, idfax integer, shhasab varchar,
    travel boolean, idtafseal integer, ids bigint, bedt numeric, bast numeric, dat timestamp, stutt integer, sharhtt varchar, naghdt integer,
    sumchkt integer, locktype integer, numfact varchar, bas1 numeric, bas2 numeric, bed1 numeric, bed2 numeric,
    stut1 integer, stut2 integer, sharh1 varchar, sharh2 varchar, sstut1 integer, sstut2 integer, yad1 text, yad2 text,
    idcast integer, idcuruser integer, idcurusernam varchar, lastrec text, idchk integer, idkol1 integer,
    idkol2 integer, idmoin1 integer, idmoin2 integer, idtafseal1 integer, idtafseal2 integer, takh integer,
    mand1 numeric, mand2 numeric, tsh1 varchar, tsh2 varchar, idsanad bigint, idsaz integer, idbank integer,
    salbon integer, sarmaya boolean, pay boolean, idpc integer, fdate timestamp, edate timestamp, iduser_edit integer DEFAULT 0, edit boolean DEFAULT true, date_edit timestamp DEFAULT NULL, idn1 integer DEFAULT 0, idn2 integer DEFAULT 0, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_no bigint := coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint);
BEGIN
  DELETE FROM naghd n WHERE trim(n.numfact) = v_no::text OR n.id IN (idn1, idn2);
  DELETE FROM chk c WHERE c.typechk = 2 AND c.numfact = v_no AND coalesce(c.stut, 0) = 2;
  PERFORM cash_sanad_put(v_no, dat, sharhtt, stutt, bedt);
  PERFORM cash_naghd_add(v_no, dat, bed1, bas1, sharh1, idkol1, idmoin1, idtafseal1, stut1, sstut1, idcast,
      idchk, idbank, yad1, idcuruser, idcurusernam, idpc, takh, tsh1, idsanad, NULL, mand1);
  PERFORM cash_naghd_add(v_no, dat, bed2, bas2, sharh2, idkol2, idmoin2, idtafseal2, stut2, sstut2, idcast,
      idchk, idbank, yad2, idcuruser, idcurusernam, idpc, takh, tsh2, idsanad, NULL, mand2);
  UPDATE naghd n SET fdate = hasins2_sp_edit.fdate, edate = hasins2_sp_edit.edate, edit = true, iduser_edit = coalesce(hasins2_sp_edit.iduser_edit, 0), date_edit = coalesce(hasins2_sp_edit.date_edit, localtimestamp) WHERE trim(n.numfact) = v_no::text;
  PERFORM cash_paid_chk(sh, mab, nowdate, paydate, idcastt, sharh, bank, numfacto, v_no,
      totid, stut, idbankt, idcstt, idfax, shhasab, travel, idtafseal, NULL);
  error := 0;
END $$;

-- Internal, for the expense lists: expense articles (naghd stut 5, debit) from @az to @ta, st 1 all,
-- 3 of detail account @sstut, 5 of moin @sstut; then their total (sm).
CREATE OR REPLACE FUNCTION cash_haz_list(p_st integer, p_az timestamp, p_ta timestamp, p_sstut integer)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor;
BEGIN
  CREATE TEMP TABLE IF NOT EXISTS cash_tmp_haz (id integer, numfact varchar, dat varchar, moin varchar, hazine varchar,
      sharh varchar, bed numeric, fdate varchar, edate varchar, curusernam varchar, yad text, dat_m timestamp) ON COMMIT DROP;
  DELETE FROM cash_tmp_haz;
  INSERT INTO cash_tmp_haz
  SELECT n.id, trim(n.numfact), pdate(n.dat), o.msharh, t.nam, n.sharh, n.bed, pdate(n.fdate), pdate(n.edate),
         n.curusernam, n.yad, n.dat
    FROM naghd n LEFT JOIN obdato o ON o.id = n.idmoin LEFT JOIN tafseal t ON t.id = n.idtafseal
   WHERE n.stut = 5 AND n.bed <> 0
     AND (p_az IS NULL OR n.dat >= p_az::date) AND (p_ta IS NULL OR n.dat < p_ta::date + 1)
     AND (p_st = 1 OR (p_st = 3 AND n.idtafseal = p_sstut) OR (p_st = 5 AND n.idmoin = p_sstut));
  OPEN c1 FOR SELECT * FROM cash_tmp_haz ORDER BY dat_m, id; RETURN NEXT c1;
  OPEN c2 FOR SELECT coalesce(sum(bed), 0) AS sm FROM cash_tmp_haz; RETURN NEXT c2;
END $$;

-- hassanad, hazday: st 4 the expense moins (kind 4, or used by expenses), 2 the expense accounts used under @idmoin from @azdate
-- to @tadate, 1/3/5 the expense list (all / of account @sstut / of moin @sstut) and its total.
CREATE OR REPLACE FUNCTION hazsanad_sp(st integer, azdate timestamp DEFAULT NULL, tadate timestamp DEFAULT NULL,
    sstut integer DEFAULT 0, idmoin integer DEFAULT 0) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; r refcursor;
BEGIN
  IF st = 4 THEN
    OPEN c1 FOR SELECT o.id, o.msharh FROM obdato o
                 WHERE (o.st_obdato = 4 AND coalesce(o.stut, 0) = 0)
                    OR o.id IN (SELECT n.idmoin FROM naghd n WHERE n.stut = 5 AND n.bed <> 0) ORDER BY o.idmoin;
    RETURN NEXT c1;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT t.id, t.nam AS sharhhaz FROM tafseal t
                 WHERE t.id IN (SELECT n.idtafseal FROM naghd n WHERE n.stut = 5 AND n.bed <> 0
                                   AND n.idmoin = hazsanad_sp.idmoin
                                   AND (azdate IS NULL OR n.dat >= azdate::date) AND (tadate IS NULL OR n.dat < tadate::date + 1))
                 ORDER BY t.nam;
    RETURN NEXT c1;
  ELSE
    FOR r IN SELECT * FROM cash_haz_list(st, azdate, tadate, sstut) LOOP RETURN NEXT r; END LOOP;
  END IF;
END $$;

-- hazday: the same lists as hazsanad_sp.
CREATE OR REPLACE FUNCTION hazday_report_sp(st integer, azdate timestamp DEFAULT NULL, tadate timestamp DEFAULT NULL,
    sstut integer DEFAULT 0, idmoin integer DEFAULT 0) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE r refcursor;
BEGIN
  FOR r IN SELECT * FROM hazsanad_sp(st, azdate, tadate, sstut, idmoin) LOOP RETURN NEXT r; END LOOP;
END $$;

------------------------------------------------------------------------------------------------
-- Cheque search, guarantee cheques, cheque books, print layouts, reports
------------------------------------------------------------------------------------------------

-- chk (search): st 1 the cheques whose serial, registration number and account number start
-- with @sh / @numfacto / @shhasab; st 5 the voucher articles that moved cheque @idchk.
CREATE OR REPLACE FUNCTION chk_sp(st integer, sh varchar DEFAULT '', numfacto varchar DEFAULT '',
    shhasab varchar DEFAULT '', idchk integer DEFAULT 0) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor;
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR SELECT r.id, r.sh, r.sh_sayad, r.mab, r.paydate, r.nowdate, r.nam, r.bank, r.shhasab, r.sharh,
                       r.numfacto, r.numfact, r.stutnam AS stut,
                       CASE WHEN r.typechk = 2 THEN 'پرداختنی' ELSE 'دریافتنی' END::varchar AS noe,
                       r.faxbank, r.cstt_nam
                  FROM cash_chk_rows('true') r
                 WHERE coalesce(r.sh::text, '') LIKE trim(coalesce(chk_sp.sh, '')) || '%'
                   AND coalesce(r.numfacto, '') LIKE trim(coalesce(chk_sp.numfacto, '')) || '%'
                   AND coalesce(r.shhasab, '') LIKE trim(coalesce(chk_sp.shhasab, '')) || '%';
    RETURN NEXT c1;
  ELSIF st = 5 THEN
    OPEN c1 FOR SELECT trim(n.numfact)::varchar AS numfact, pdate(n.dat)::varchar AS dat, n.sharh, n.bed, n.bas,
                       t.nam, o.msharh, n.curusernam
                  FROM naghd n LEFT JOIN tafseal t ON t.id = n.idtafseal LEFT JOIN obdato o ON o.id = n.idmoin
                 WHERE n.idchk = chk_sp.idchk ORDER BY n.dat, n.id;
    RETURN NEXT c1;
  END IF;
END $$;

ALTER TABLE chk_tz ADD COLUMN IF NOT EXISTS yad text, ADD COLUMN IF NOT EXISTS idbank integer,
  ADD COLUMN IF NOT EXISTS idtafseal integer, ADD COLUMN IF NOT EXISTS numfacto varchar(50),
  ADD COLUMN IF NOT EXISTS exitdate timestamp(0);

-- chk_tz (search): guarantee cheques (stut 1 received, 2 given) by serial / registration number.
CREATE OR REPLACE FUNCTION chk_tz_search_sp(st integer, sh varchar DEFAULT '', numfacto varchar DEFAULT '')
RETURNS TABLE(id integer, sh integer, mab numeric, nowdate varchar, nam varchar, bank varchar, shhasab varchar,
    sharh varchar, yad text, numfacto varchar, noe varchar)
LANGUAGE sql STABLE AS $$
  SELECT c.id, c.sh, c.mab, pdate(c.nowdate)::varchar, m.nam::varchar, c.bank::varchar, c.shhasab::varchar,
         c.sharh::varchar, c.yad, c.numfacto::varchar,
         (CASE c.stut WHEN 2 THEN 'پرداختنی' ELSE 'دریافتنی' END)::varchar
    FROM chk_tz c LEFT JOIN maincast m ON m.id = c.idcast
   WHERE st = 1 AND coalesce(c.sh::text, '') LIKE trim(coalesce(chk_tz_search_sp.sh, '')) || '%'
     AND coalesce(c.numfacto, c.id::text) LIKE trim(coalesce(chk_tz_search_sp.numfacto, '')) || '%'
   ORDER BY c.nowdate, c.id
$$;

-- Internal: the persons whose name is like @sstr (the guarantee cheque forms' account list).
CREATE OR REPLACE FUNCTION cash_persons(p_sstr varchar) RETURNS TABLE(id integer, nam varchar)
LANGUAGE sql STABLE AS $$
  SELECT m.id, m.nam::varchar FROM maincast m
   WHERE coalesce(m.stut, 0) <> 1 AND coalesce(m.unam, m.nam) LIKE '%' || coalesce(p_sstr, '') || '%'
   ORDER BY m.unam
$$;

-- chkdar_tz: st 1 register a received guarantee cheque (@nf_out its registration number),
-- 2 @outvar = how many cheques of @idcast with serial @sh exist, 3 the persons like @sstr.
CREATE OR REPLACE FUNCTION sabt_chk_dar_tz(st integer, idcast integer DEFAULT 0, stut integer DEFAULT 1,
    bank varchar DEFAULT NULL, sh varchar DEFAULT NULL, shhasab varchar DEFAULT NULL, mab numeric DEFAULT 0,
    sharh varchar DEFAULT NULL, yad text DEFAULT NULL, nowdate timestamp DEFAULT NULL, sstr varchar DEFAULT '',
    OUT c1 refcursor, INOUT nf_out integer DEFAULT 0, INOUT outvar integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF st = 1 THEN
    INSERT INTO chk_tz (idcast, stut, bank, sh, shhasab, mab, sharh, yad, nowdate)
    VALUES (idcast, coalesce(stut, 1), bank, nullif(trim(sh), '')::integer, shhasab, mab, left(sharh, 255), yad,
            coalesce(nowdate, localtimestamp))
    RETURNING chk_tz.id INTO nf_out;
    UPDATE chk_tz c SET numfacto = nf_out::text WHERE c.id = nf_out;
  ELSIF st = 2 THEN
    SELECT count(*) INTO outvar FROM chk_tz c
     WHERE c.idcast = sabt_chk_dar_tz.idcast AND c.sh::text = trim(sabt_chk_dar_tz.sh)
       AND coalesce(c.stut, 1) = coalesce(sabt_chk_dar_tz.stut, 1);
  ELSIF st = 3 THEN
    OPEN c1 FOR SELECT * FROM cash_persons(sstr);
  END IF;
END $$;

-- chkpar_tz: st 1 register a guarantee cheque given to @idcast drawn on bank @idbank,
-- 3 the persons like @sstr, 4 the banks.
CREATE OR REPLACE FUNCTION sabt_chk_par_tz(st integer, idcast integer DEFAULT 0, idtafseal integer DEFAULT 0,
    stut integer DEFAULT 2, bank varchar DEFAULT NULL, sh varchar DEFAULT NULL, shhasab varchar DEFAULT NULL,
    mab numeric DEFAULT 0, sharh varchar DEFAULT NULL, yad text DEFAULT NULL, nowdate timestamp DEFAULT NULL,
    idbank integer DEFAULT 0, sstr varchar DEFAULT '') RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c1 refcursor; v_id integer;
BEGIN
  IF st = 1 THEN
    INSERT INTO chk_tz (idcast, idtafseal, stut, bank, sh, shhasab, mab, sharh, yad, nowdate, idbank)
    VALUES (idcast, idtafseal, 2, bank, nullif(trim(sh), '')::integer, shhasab, mab, left(sharh, 255), yad,
            coalesce(nowdate, localtimestamp), idbank)
    RETURNING chk_tz.id INTO v_id;
    UPDATE chk_tz c SET numfacto = v_id::text WHERE c.id = v_id;
  ELSIF st = 3 THEN
    OPEN c1 FOR SELECT * FROM cash_persons(sstr); RETURN NEXT c1;
  ELSIF st = 4 THEN
    OPEN c1 FOR SELECT b.id, b.nam FROM sel_bank(0, 0) b; RETURN NEXT c1;
  END IF;
END $$;

-- add (cheque book): st 1 the banks; st 3 a new book of bank @idb from @serial1 to @serial2,
-- @outvar > 0 when the range overlaps a book of that bank.
CREATE OR REPLACE FUNCTION etp_nchk_sp(st integer, idb integer DEFAULT 0, serial1 bigint DEFAULT 0,
    serial2 bigint DEFAULT 0, OUT c1 refcursor, INOUT outvar integer DEFAULT 0)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR SELECT b.id, b.nam FROM sel_bank(0, 0) b;
  ELSIF st = 3 THEN
    SELECT count(*) INTO outvar FROM chkbook k
     WHERE k.idbank = idb AND k.serial1 <= etp_nchk_sp.serial2 AND k.serial2 >= etp_nchk_sp.serial1;
    IF outvar = 0 THEN
      INSERT INTO chkbook (idbank, serial1, serial2, nowdate) VALUES (idb, serial1, serial2, localtimestamp);
    END IF;
  END IF;
END $$;

-- delchkbook: st 1 the banks with cheque books, 2 the books of bank @idbank (Expr1 = the range),
-- 3 @output = how many leaves of book @id are used, 4 delete book @id.
CREATE OR REPLACE FUNCTION delchk_sp(st integer, idbank integer DEFAULT 0, id integer DEFAULT 0,
    OUT c1 refcursor, INOUT output integer DEFAULT 0)
LANGUAGE plpgsql AS $$
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR SELECT b.id, b.nam FROM cash_banks() b
                 WHERE b.id IN (SELECT k.idbank FROM chkbook k) ORDER BY b.unam;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT k.id, (k.serial1::text || ' - ' || k.serial2::text)::varchar AS "Expr1", k.serial1, k.serial2
                  FROM chkbook k WHERE k.idbank = delchk_sp.idbank ORDER BY k.serial1;
  ELSIF st = 3 THEN
    SELECT count(*) INTO output FROM chk c JOIN chkbook k ON k.id = delchk_sp.id
     WHERE c.typechk = 2 AND c.idbank = k.idbank AND c.sh BETWEEN k.serial1 AND k.serial2;
  ELSIF st = 4 THEN
    DELETE FROM chkbook k WHERE k.id = delchk_sp.id;
  END IF;
END $$;

-- frm_ChkSetting, frm_Chk_Print: the items of print layout @p_bank_id.
CREATE OR REPLACE FUNCTION select_check_sp(p_bank_id integer)
RETURNS TABLE(id integer, bank_id integer, name_l varchar, size_f double precision, name_f varchar, color_f varchar,
    style_f varchar, loc_x integer, loc_y integer, value_l varchar, view_l varchar, chk_h integer, chk_w integer,
    bank_name varchar)
LANGUAGE sql STABLE AS $$
  SELECT s.id, s.bank_id, s.name_l, s.size_f, s.name_f, s.color_f, s.style_f, s.loc_x, s.loc_y, s.value_l, s.view_l,
         s.chk_h, s.chk_w, b.bankname::varchar
    FROM chk_setting s LEFT JOIN banks_chk_name b ON b.id = s.bank_id
   WHERE s.bank_id = p_bank_id ORDER BY s.id
$$;

-- frm_ChkSetting (new layout): the first item (@p_bank_flag 0) names a new layout @p_bank_name;
-- each item is stored under the layout last named.
CREATE OR REPLACE FUNCTION insert_check_sp(p_bank_id integer, p_name_l varchar, p_size_f double precision,
    p_name_f varchar, p_color_f varchar, p_style_f varchar, p_loc_x integer, p_loc_y integer, p_value_l varchar,
    p_view_l varchar, p_bank_name varchar, p_chk_h integer, p_chk_w integer, p_bank_flag integer)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE v_bank integer;
BEGIN
  IF coalesce(p_bank_flag, 0) = 0 THEN
    INSERT INTO banks_chk_name (bankname) VALUES (trim(p_bank_name)) RETURNING id INTO v_bank;
  ELSE
    SELECT max(b.id) INTO v_bank FROM banks_chk_name b WHERE b.bankname = trim(p_bank_name);
  END IF;
  INSERT INTO chk_setting (bank_id, name_l, size_f, name_f, color_f, style_f, loc_x, loc_y, value_l, view_l, chk_h, chk_w)
  VALUES (v_bank, trim(p_name_l), p_size_f, trim(p_name_f), trim(p_color_f), trim(p_style_f), p_loc_x, p_loc_y,
          trim(p_value_l), trim(p_view_l), p_chk_h, p_chk_w);
END $$;

-- frm_ChkSetting (save): item @p_name_l of layout @p_bank_id gets its new font, place and size.
CREATE OR REPLACE FUNCTION update_check_sp(p_bank_id integer, p_name_l varchar, p_size_f double precision,
    p_name_f varchar, p_color_f varchar, p_style_f varchar, p_loc_x integer, p_loc_y integer, p_value_l varchar,
    p_view_l varchar, p_bank_name varchar, p_chk_h integer, p_chk_w integer, p_bank_flag integer DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  UPDATE banks_chk_name b SET bankname = trim(p_bank_name) WHERE b.id = p_bank_id AND coalesce(trim(p_bank_name), '') <> '';
  UPDATE chk_setting s SET size_f = p_size_f, name_f = trim(p_name_f), color_f = trim(p_color_f), style_f = trim(p_style_f),
         loc_x = p_loc_x, loc_y = p_loc_y, value_l = trim(p_value_l), view_l = trim(p_view_l), chk_h = p_chk_h, chk_w = p_chk_w
   WHERE s.bank_id = p_bank_id AND s.name_l = trim(p_name_l);
  IF NOT FOUND THEN
    INSERT INTO chk_setting (bank_id, name_l, size_f, name_f, color_f, style_f, loc_x, loc_y, value_l, view_l, chk_h, chk_w)
    VALUES (p_bank_id, trim(p_name_l), p_size_f, trim(p_name_f), trim(p_color_f), trim(p_style_f), p_loc_x, p_loc_y,
            trim(p_value_l), trim(p_view_l), p_chk_h, p_chk_w);
  END IF;
END $$;

-- frm_ChkSetting (delete): layout @p_bank_id and its items.
CREATE OR REPLACE FUNCTION delete_check_sp(p_bank_id integer) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM chk_setting s WHERE s.bank_id = p_bank_id;
  DELETE FROM banks_chk_name b WHERE b.id = p_bank_id;
END $$;

-- ReportSumChk: per day from @azDate to @taDate, the received and the paid cheques falling due.
CREATE OR REPLACE FUNCTION reportsumchk(st integer, azdate timestamp, tadate timestamp)
RETURNS TABLE(dat varchar, count_dar integer, sum_dar numeric, count_par integer, sum_par numeric, mand numeric)
LANGUAGE sql STABLE AS $$
  SELECT pdate(d::timestamp)::varchar,
         count(*) FILTER (WHERE coalesce(c.typechk, 1) = 1)::integer, coalesce(sum(c.mab) FILTER (WHERE coalesce(c.typechk, 1) = 1), 0),
         count(*) FILTER (WHERE c.typechk = 2)::integer, coalesce(sum(c.mab) FILTER (WHERE c.typechk = 2), 0),
         coalesce(sum(c.mab) FILTER (WHERE coalesce(c.typechk, 1) = 1), 0) - coalesce(sum(c.mab) FILTER (WHERE c.typechk = 2), 0)
    FROM generate_series(azdate::date::timestamp, tadate::date::timestamp, interval '1 day') d
    JOIN chk c ON c.paydate >= d AND c.paydate < d + interval '1 day'
               AND ((coalesce(c.typechk, 1) = 1 AND c.stut = 1) OR (c.typechk = 2 AND c.stut = 2))
   WHERE st = 1
   GROUP BY d ORDER BY d
$$;

------------------------------------------------------------------------------------------------
-- Received cheques (frm_chkdaryafti): the work list is temp_chkrec, a cheque on it has fn_stut 1
------------------------------------------------------------------------------------------------
ALTER TABLE temp_chkrec ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY,
                        ADD COLUMN IF NOT EXISTS iduser integer;
ALTER TABLE temp_chkpay_edit ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY;
ALTER TABLE temp_chkrec_edit ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY;

-- Internal: where-clause of the received cheques at place p (1 box, 2 in collection, 3 with the
-- petty-cash holder, 4 passed on to a person, 5 passed on otherwise).
CREATE OR REPLACE FUNCTION cash_mahale_where(p integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT 'coalesce(c.typechk,1) = 1 AND ' || CASE p
    WHEN 1 THEN 'c.stut = 1 AND coalesce(c.idfax,0) = 0 AND coalesce(c.idkarpardaz,0) = 0'
    WHEN 2 THEN 'c.stut = 1 AND coalesce(c.idfax,0) <> 0'
    WHEN 3 THEN 'c.stut = 1 AND coalesce(c.idkarpardaz,0) <> 0'
    WHEN 4 THEN 'c.stut = 3 AND coalesce(c.idcstt,0) > 0'
    WHEN 5 THEN 'c.stut = 3 AND coalesce(c.idcstt,0) < 0'
    ELSE 'c.stut = 1' END
$$;

-- Internal: a received-cheque work list (temp_chkrec, or with p_last the last one posted, chkdar_last):
-- its cheques, their total and their average due date (ras).
CREATE OR REPLACE FUNCTION cash_chkdar_worklist(p_last boolean) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor; c3 refcursor;
BEGIN
  CREATE TEMP TABLE IF NOT EXISTS cash_tmp_wl (idtemp_chkfn integer, idchk_chkfn integer, chknum_dg_fn integer,
      mab numeric, paydate timestamp, pdat varchar, nam varchar, bank varchar, shhasab varchar, sharh varchar,
      stut integer, idfax integer, idkarpardaz integer, idcstt integer, lock integer, numfacto varchar) ON COMMIT DROP;
  DELETE FROM cash_tmp_wl;
  IF p_last THEN
    INSERT INTO cash_tmp_wl SELECT l.id, c.id, c.sh, c.mab, c.paydate, pdate(c.paydate), t.nam, c.bank, c.shhasab,
           c.sharh, c.stut, coalesce(c.idfax, 0), coalesce(c.idkarpardaz, 0), coalesce(c.idcstt, 0),
           coalesce(l.lock, c.lock, 0), c.numfacto
      FROM chkdar_last l JOIN chk c ON c.id = l.idchk_chkfn LEFT JOIN tafseal t ON t.id = c.idcast;
  ELSE
    INSERT INTO cash_tmp_wl SELECT w.id, c.id, c.sh, c.mab, c.paydate, pdate(c.paydate), t.nam, c.bank, c.shhasab,
           c.sharh, c.stut, coalesce(c.idfax, 0), coalesce(c.idkarpardaz, 0), coalesce(c.idcstt, 0),
           coalesce(c.lock, 0), c.numfacto
      FROM temp_chkrec w JOIN chk c ON c.id = w.idchk_chkfn LEFT JOIN tafseal t ON t.id = c.idcast;
  END IF;
  OPEN c1 FOR SELECT * FROM cash_tmp_wl ORDER BY idtemp_chkfn; RETURN NEXT c1;
  OPEN c2 FOR SELECT coalesce(sum(mab), 0) AS sum FROM cash_tmp_wl; RETURN NEXT c2;
  OPEN c3 FOR SELECT coalesce(pdate((date '2000-01-01' + (sum(mab * (paydate::date - date '2000-01-01')) / nullif(sum(mab), 0))::integer)::timestamp), '')::varchar AS ras
                FROM cash_tmp_wl;
  RETURN NEXT c3;
END $$;

-- frm_chkdaryafti: st 1 the places, 2 the cheques at place @idmahale_chk not on the work list
-- (like @sstr, sorted by @order) and their total, 3 put cheque @idchk on the work list, 4 the work
-- list, 5 take @idchk off it, 6 an account's kol / moin / names, 7 the accounts a cheque can go
-- to for operation kind @op (like @sstr_list), 8 the operations at place @idmahale_chk,
-- 9 (c, s) articles and approval of voucher @idsanad, 10 the sort orders, 11 the last list posted,
-- 12 the cheque vouchers like @sstr, 13 the articles of voucher @numfact, 14 visitors and
-- levels 5 / 6, 15 the balance of account @idcast, 16 the cheques on any work list.
CREATE OR REPLACE FUNCTION chk_daryaftani_sp(st integer, idmahale_chk integer DEFAULT 0, sstr varchar DEFAULT '',
    "order" integer DEFAULT 1, s_op integer DEFAULT 0, idchk integer DEFAULT 0, idtempchk integer DEFAULT 0,
    idtafseal integer DEFAULT 0, op integer DEFAULT 0, sstr_list varchar DEFAULT '', idsanad bigint DEFAULT 0,
    numfact varchar DEFAULT '0', idcast integer DEFAULT 0, OUT c1 refcursor, OUT c2 refcursor, OUT c3 refcursor,
    INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE v_sstr varchar := '%' || replace(coalesce(chk_daryaftani_sp.sstr, ''), '%', '') || '%';
        v_list varchar := '%' || replace(coalesce(chk_daryaftani_sp.sstr_list, ''), '%', '') || '%';
        r refcursor; i integer := 0;
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR SELECT m.id, m.nam FROM mahale_chk m WHERE m.typechk = 1 ORDER BY m.id;
  ELSIF st = 2 THEN
    OPEN c1 FOR EXECUTE
      'SELECT c.id AS idchk_dg, c.sh AS chknum_dg_def, c.mab, c.paydate, pdate(c.paydate) AS pdat, t.nam, c.bank,
              c.shhasab, c.sharh, c.numfacto, coalesce(b.nam, t2.nam) AS mahal
         FROM chk c LEFT JOIN tafseal t ON t.id = c.idcast LEFT JOIN bank b ON b.id = c.idfax
         LEFT JOIN tafseal t2 ON t2.id = coalesce(nullif(c.idkarpardaz,0), abs(c.idcstt))
        WHERE ' || cash_mahale_where(chk_daryaftani_sp.idmahale_chk) || ' AND coalesce(c.fn_stut,0) = 0
          AND (CASE WHEN $2 = 2 THEN coalesce(c.sh::text,'''') LIKE $1 ELSE coalesce(t.nam,'''') LIKE $1
                    OR coalesce(c.sh::text,'''') LIKE $1 END)
        ORDER BY ' || CASE chk_daryaftani_sp."order" WHEN 2 THEN 'c.sh' WHEN 3 THEN 'c.paydate' WHEN 4 THEN 'c.mab'
                                                    WHEN 5 THEN 't.nam' ELSE 'c.id' END || ', c.id'
      USING v_sstr, s_op;
    OPEN c2 FOR EXECUTE 'SELECT coalesce(sum(c.mab),0) AS sum FROM chk c LEFT JOIN tafseal t ON t.id = c.idcast WHERE '
      || cash_mahale_where(chk_daryaftani_sp.idmahale_chk) || ' AND coalesce(c.fn_stut,0) = 0';
  ELSIF st = 3 THEN
    IF EXISTS (SELECT 1 FROM chk c WHERE c.id = chk_daryaftani_sp.idchk AND coalesce(c.fn_stut, 0) = 0) THEN
      INSERT INTO temp_chkrec (idchk, idchk_chkfn, iduser) VALUES (chk_daryaftani_sp.idchk, chk_daryaftani_sp.idchk,
          (SELECT max(u.curuserid) FROM currentuser u));
      UPDATE chk c SET fn_stut = 1 WHERE c.id = chk_daryaftani_sp.idchk;
      err := 0;
    ELSE
      err := 1;
    END IF;
  ELSIF st IN (4, 11) THEN
    -- 11: the list frm_chkdaryafti posts, read again just before it posts it
    FOR r IN SELECT * FROM cash_chkdar_worklist(false) LOOP
      i := i + 1;
      IF i = 1 THEN c1 := r; ELSIF i = 2 THEN c2 := r; ELSE c3 := r; END IF;
    END LOOP;
  ELSIF st = 5 THEN
    DELETE FROM temp_chkrec w WHERE w.idchk_chkfn = chk_daryaftani_sp.idchk
       OR (chk_daryaftani_sp.idtempchk <> 0 AND w.id = chk_daryaftani_sp.idtempchk);
    UPDATE chk c SET fn_stut = 0 WHERE c.id = chk_daryaftani_sp.idchk;
    err := 0;
  ELSIF st = 6 THEN
    OPEN c1 FOR SELECT t.id, t.idkol, t.idmoin, k.sharh, o.msharh, t.nam
                  FROM tafseal t LEFT JOIN obdato o ON o.id = t.idmoin LEFT JOIN kol k ON k.id = t.idkol
                 WHERE t.id = chk_daryaftani_sp.idtafseal;
  ELSIF st = 7 THEN
    IF op IN (1, 5) THEN
      OPEN c1 FOR SELECT b.id, b.nam FROM sel_bank(0, 0) b WHERE b.nam LIKE v_list;
    ELSIF op = 4 THEN
      OPEN c1 FOR SELECT s.id, s.nam FROM sel_sandogh(0) s WHERE s.nam LIKE v_list;
    ELSE
      OPEN c1 FOR SELECT p.id, p.nam FROM cash_persons(replace(v_list, '%', '')) p;
    END IF;
  ELSIF st = 8 THEN
    OPEN c1 FOR SELECT f.id, f.nam FROM chk_functiontype f
                 WHERE f.typechk = 1 AND f.idmahale = chk_daryaftani_sp.idmahale_chk ORDER BY f.id;
  ELSIF st = 9 THEN
    OPEN c1 FOR SELECT (SELECT count(*) FROM naghd n WHERE trim(n.numfact) = chk_daryaftani_sp.idsanad::text)::integer AS c,
                       coalesce((SELECT max(coalesce(s.taid, 0)) FROM sanad s WHERE s.idsanad = chk_daryaftani_sp.idsanad), 0) AS s;
  ELSIF st = 10 THEN
    OPEN c1 FOR SELECT x.id, x.nam FROM (VALUES (1, 'ترتیب ثبت'), (2, 'شماره چک'), (3, 'تاریخ سررسید'),
                                                (4, 'مبلغ'), (5, 'نام')) AS x(id, nam);
  ELSIF st = 12 THEN
    OPEN c1 FOR SELECT s.idsanad, pdate(s.dat)::varchar AS dat, s.sharh, s.sumsanad, coalesce(s.taid, 0) AS taid
                  FROM sanad s
                 WHERE EXISTS (SELECT 1 FROM naghd n JOIN chk c ON c.id = n.idchk
                                WHERE trim(n.numfact) = s.idsanad::text AND coalesce(c.typechk, 1) = 1)
                   AND (s.idsanad::text LIKE v_sstr OR coalesce(s.sharh, '') LIKE v_sstr)
                 ORDER BY s.idsanad;
  ELSIF st = 13 THEN
    OPEN c1 FOR SELECT n.id, trim(n.numfact)::varchar AS numfact, pdate(n.dat)::varchar AS dat, n.sharh, n.bed, n.bas,
                       t.nam, o.msharh, c.sh, c.mab
                  FROM naghd n LEFT JOIN tafseal t ON t.id = n.idtafseal LEFT JOIN obdato o ON o.id = n.idmoin
                  LEFT JOIN chk c ON c.id = n.idchk
                 WHERE trim(n.numfact) = trim(chk_daryaftani_sp.numfact) ORDER BY n.id;
  ELSIF st = 14 THEN
    OPEN c1 FOR SELECT t.id, t.nam FROM tafseal t WHERE coalesce(t.isf, 0) = 1 AND coalesce(t.stut, 0) = 0 ORDER BY t.nam;
    OPEN c2 FOR SELECT l.id, l.levelnam FROM level5 l WHERE coalesce(l.stut, 0) = 0 ORDER BY l.levelnam;
    OPEN c3 FOR SELECT l.id, l.levelnam FROM level6 l WHERE coalesce(l.stut, 0) = 0 ORDER BY l.levelnam;
  ELSIF st = 15 THEN
    OPEN c1 FOR SELECT abs(x.m) AS mand, (CASE WHEN x.m > 0 THEN 'بدهكار' WHEN x.m < 0 THEN 'بستانكار' ELSE '' END)::varchar AS tsh
                  FROM (SELECT coalesce(sum(n.bed - n.bas), 0) AS m FROM naghd n WHERE n.idtafseal = chk_daryaftani_sp.idcast) x;
  ELSIF st = 16 THEN
    OPEN c1 FOR SELECT c.id, c.sh, c.mab, pdate(c.paydate)::varchar AS paydate, t.nam, c.bank
                  FROM chk c LEFT JOIN tafseal t ON t.id = c.idcast
                 WHERE coalesce(c.typechk, 1) = 1 AND coalesce(c.fn_stut, 0) = 1 ORDER BY c.id;
  END IF;
END $$;

-- frm_chkdaryafti (post): cheque @idchk gets its new place / status and its two articles are
-- posted under voucher @c_numfact (the header is created or its total grows).
CREATE OR REPLACE FUNCTION chk_daryaftani_naghd_sp(c_sharh varchar, c_stut integer, c_idcstt integer, c_idfax integer,
    idkarpardaz integer, exitdate timestamp, idchk integer, c_dat timestamp, c_numfact varchar, c_bas1 numeric,
    c_bas2 numeric, c_bed1 numeric, c_bed2 numeric, c_stut1 integer, c_stut2 integer, c_sharh1 varchar,
    c_sharh2 varchar, c_sstut integer, c_yad text, c_idcast integer, c_idcuruser integer, c_idcurusernam varchar,
    c_lastrec text, c_idchk integer, c_idkol1 integer, c_idkol2 integer, c_idmoin1 integer, c_idmoin2 integer,
    c_idtafseal1 integer, c_idtafseal2 integer, c_takh integer, c_mand1 numeric, c_mand2 numeric, c_tsh1 varchar,
    c_tsh2 varchar, c_idsanad bigint, c_idsaz integer, c_idbank integer, c_salbon integer, c_sarmaya boolean,
    c_pay boolean, c_idpc integer, idvisitor integer DEFAULT 0, idl5 integer DEFAULT 0, idl6 integer DEFAULT 0,
    type_pass integer DEFAULT 0, OUT error integer)
LANGUAGE plpgsql AS $$
DECLARE v_no bigint := nullif(trim(c_numfact), '')::bigint; v_chk integer := coalesce(nullif(idchk, 0), c_idchk);
        v1 integer; v2 integer;
BEGIN
  UPDATE chk c SET sharh = left(coalesce(c_sharh, c.sharh), 255), stut = c_stut, idcstt = c_idcstt, idfax = c_idfax,
         idkarpardaz = chk_daryaftani_naghd_sp.idkarpardaz, exitdate = chk_daryaftani_naghd_sp.exitdate,
         fn_stut = 0, idts = CASE WHEN coalesce(idvisitor, 0) <> 0 THEN idvisitor ELSE c.idts END
   WHERE c.id = v_chk;
  IF NOT EXISTS (SELECT 1 FROM sanad s WHERE s.idsanad = v_no) THEN
    PERFORM cash_sanad_put(v_no, c_dat, c_sharh, c_stut1, 0);
  END IF;
  v1 := cash_naghd_add(v_no, c_dat, c_bed1, c_bas1, c_sharh1, c_idkol1, c_idmoin1, c_idtafseal1, c_stut1, c_sstut,
      c_idcast, v_chk, c_idbank, c_yad, c_idcuruser, c_idcurusernam, c_idpc, c_takh, c_tsh1, c_idsanad, NULL, c_mand1);
  v2 := cash_naghd_add(v_no, c_dat, c_bed2, c_bas2, c_sharh2, c_idkol2, c_idmoin2, c_idtafseal2, c_stut2, c_sstut,
      c_idcast, v_chk, c_idbank, c_yad, c_idcuruser, c_idcurusernam, c_idpc, c_takh, c_tsh2, c_idsanad, NULL, c_mand2);
  UPDATE naghd n SET idvisitor = coalesce(chk_daryaftani_naghd_sp.idvisitor, 0), lvl7 = coalesce(idl5, 0), lvl8 = coalesce(idl6, 0)
   WHERE n.id IN (v1, v2);
  UPDATE sanad s SET sumsanad = (SELECT coalesce(sum(n.bed), 0) FROM naghd n WHERE trim(n.numfact) = v_no::text)
   WHERE s.idsanad = v_no;
  -- the cheque leaves the work list; the list posted is kept as the last one
  DELETE FROM chkdar_last l WHERE l.numfact IS DISTINCT FROM v_no::integer;
  INSERT INTO chkdar_last (idchk, idchk_chkfn, idcstt, idfax, idkarpardaz, lock, numfact)
  VALUES (v_chk, v_chk, c_idcstt, c_idfax, chk_daryaftani_naghd_sp.idkarpardaz, 0, v_no::integer);
  error := 0;
END $$;

------------------------------------------------------------------------------------------------
-- Paid cheques (frmchk_pardakhti_fn): the work list is temp_chkpay, a cheque on it has fn_stut 1
------------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS temp_chkpay ();
ALTER TABLE temp_chkpay ADD COLUMN IF NOT EXISTS id integer GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY,
                        ADD COLUMN IF NOT EXISTS idchk integer,
                        ADD COLUMN IF NOT EXISTS idchk_chkfn integer;
ALTER TABLE chkpar_last ADD COLUMN IF NOT EXISTS lock integer;

-- Internal: where-clause of the paid cheques at place p (1 issued, 2 passed) of bank b (0 = any).
CREATE OR REPLACE FUNCTION cash_mahale_par_where(p integer, b integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT 'c.typechk = 2 AND ' || CASE p WHEN 2 THEN 'c.stut = 4' ELSE 'c.stut = 2 AND coalesce(c.idfax,0) = 0' END
      || CASE WHEN coalesce(b, 0) <> 0 THEN ' AND c.idbank = ' || b::integer::text ELSE '' END
$$;

-- Internal: the paid-cheque work list (or with p_last the last one posted), and its total.
CREATE OR REPLACE FUNCTION cash_chkpar_worklist(p_last boolean) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor;
BEGIN
  CREATE TEMP TABLE IF NOT EXISTS cash_tmp_wlp (idtemp_chkfn integer, idchk_chkfn integer, chknum_dg_fn integer,
      mab numeric, paydate timestamp, pdat varchar, nam varchar, bank varchar, shhasab varchar, sharh varchar,
      stut integer, idbank integer, lock integer) ON COMMIT DROP;
  DELETE FROM cash_tmp_wlp;
  IF p_last THEN
    INSERT INTO cash_tmp_wlp SELECT l.id, c.id, c.sh, c.mab, c.paydate, pdate(c.paydate), t.nam, b.nam, c.shhasab, c.sharh,
           c.stut, c.idbank, coalesce(l.lock, 0)
      FROM chkpar_last l JOIN chk c ON c.id = l.idchk LEFT JOIN tafseal t ON t.id = c.idcast LEFT JOIN bank b ON b.id = c.idbank;
  ELSE
    INSERT INTO cash_tmp_wlp SELECT w.id, c.id, c.sh, c.mab, c.paydate, pdate(c.paydate), t.nam, b.nam, c.shhasab, c.sharh,
           c.stut, c.idbank, coalesce(c.lock, 0)
      FROM temp_chkpay w JOIN chk c ON c.id = w.idchk_chkfn LEFT JOIN tafseal t ON t.id = c.idcast LEFT JOIN bank b ON b.id = c.idbank;
  END IF;
  OPEN c1 FOR SELECT * FROM cash_tmp_wlp ORDER BY idtemp_chkfn; RETURN NEXT c1;
  OPEN c2 FOR SELECT coalesce(sum(mab), 0) AS sum FROM cash_tmp_wlp; RETURN NEXT c2;
END $$;

-- frmchk_pardakhti_fn: st 1 the places and the banks, 2 the cheques at place @idmahale_chk of bank
-- @idbank_chk not on the work list (like @sstr), their total and the bank's account, 3 put cheque
-- @idchk on the work list, 4 the work list, 5 take @idchk off it, 6 the account of place
-- @idtafseal, 7 (c, s) articles and approval of voucher @idsanad, 8 the operations at place
-- @idmahale_chk, 10 the articles of voucher @numfact, 11 the last list posted, 12 the paid-cheque
-- vouchers, 14 visitors and levels 5 / 6, 16 the paid cheques on the work list.
CREATE OR REPLACE FUNCTION chk_pardakhtani_sp(st integer, idmahale_chk integer DEFAULT 0, idbank_chk integer DEFAULT 0,
    s_op integer DEFAULT 0, sstr varchar DEFAULT '', idchk integer DEFAULT 0, idtempchk integer DEFAULT 0,
    idtafseal integer DEFAULT 0, idsanad bigint DEFAULT 0, numfact varchar DEFAULT '0',
    OUT c1 refcursor, OUT c2 refcursor, OUT c3 refcursor, INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE v_sstr varchar := '%' || replace(coalesce(chk_pardakhtani_sp.sstr, ''), '%', '') || '%';
        r refcursor; i integer := 0;
BEGIN
  IF st = 1 THEN
    OPEN c1 FOR SELECT m.id, m.nam FROM mahale_chk m WHERE m.typechk = 2 ORDER BY m.id;
    OPEN c2 FOR SELECT b.id, b.nam FROM sel_bank(0, 0) b;
  ELSIF st = 2 THEN
    OPEN c1 FOR EXECUTE
      'SELECT c.id AS idchk_dg, c.sh AS chknum_dg_def, c.mab, c.paydate, pdate(c.paydate) AS pdat, t.nam, b.nam AS bank,
              c.shhasab, c.sharh, c.numfact
         FROM chk c LEFT JOIN tafseal t ON t.id = c.idcast LEFT JOIN bank b ON b.id = c.idbank
        WHERE ' || cash_mahale_par_where(chk_pardakhtani_sp.idmahale_chk, chk_pardakhtani_sp.idbank_chk)
      || ' AND coalesce(c.fn_stut,0) = 0 AND (coalesce(t.nam,'''') LIKE $1 OR coalesce(c.sh::text,'''') LIKE $1)
        ORDER BY c.paydate, c.sh, c.id' USING v_sstr;
    OPEN c2 FOR EXECUTE 'SELECT coalesce(sum(c.mab),0) AS sum FROM chk c WHERE '
      || cash_mahale_par_where(chk_pardakhtani_sp.idmahale_chk, chk_pardakhtani_sp.idbank_chk) || ' AND coalesce(c.fn_stut,0) = 0';
    OPEN c3 FOR SELECT t.id, t.idkol, t.idmoin, k.sharh, o.msharh, t.nam
                  FROM tafseal t LEFT JOIN obdato o ON o.id = t.idmoin LEFT JOIN kol k ON k.id = t.idkol
                 WHERE t.id = chk_pardakhtani_sp.idbank_chk;
  ELSIF st = 3 THEN
    IF EXISTS (SELECT 1 FROM chk c WHERE c.id = chk_pardakhtani_sp.idchk AND coalesce(c.fn_stut, 0) = 0) THEN
      INSERT INTO temp_chkpay (idchk, idchk_chkfn) VALUES (chk_pardakhtani_sp.idchk, chk_pardakhtani_sp.idchk);
      UPDATE chk c SET fn_stut = 1 WHERE c.id = chk_pardakhtani_sp.idchk;
      err := 0;
    ELSE
      err := 1;
    END IF;
  ELSIF st IN (4, 11) THEN
    FOR r IN SELECT * FROM cash_chkpar_worklist(st = 11) LOOP
      i := i + 1;
      IF i = 1 THEN c1 := r; ELSE c2 := r; END IF;
    END LOOP;
  ELSIF st = 5 THEN
    DELETE FROM temp_chkpay w WHERE w.idchk_chkfn = chk_pardakhtani_sp.idchk
       OR (chk_pardakhtani_sp.idtempchk <> 0 AND w.id = chk_pardakhtani_sp.idtempchk);
    UPDATE chk c SET fn_stut = 0 WHERE c.id = chk_pardakhtani_sp.idchk;
    err := 0;
  ELSIF st = 6 THEN
    OPEN c1 FOR SELECT m.id, m.nam FROM mahale_chk m WHERE m.typechk = 2 AND m.id = chk_pardakhtani_sp.idtafseal;
  ELSIF st = 7 THEN
    OPEN c1 FOR SELECT (SELECT count(*) FROM naghd n WHERE trim(n.numfact) = chk_pardakhtani_sp.idsanad::text)::integer AS c,
                       coalesce((SELECT max(coalesce(s.taid, 0)) FROM sanad s WHERE s.idsanad = chk_pardakhtani_sp.idsanad), 0) AS s;
  ELSIF st = 8 THEN
    OPEN c1 FOR SELECT f.id, f.nam FROM chk_functiontype f
                 WHERE f.typechk = 2 AND f.idmahale = chk_pardakhtani_sp.idmahale_chk ORDER BY f.id;
  ELSIF st = 10 THEN
    OPEN c1 FOR SELECT n.id, trim(n.numfact)::varchar AS numfact, pdate(n.dat)::varchar AS dat, n.sharh, n.bed, n.bas,
                       t.nam, o.msharh, c.sh, c.mab
                  FROM naghd n LEFT JOIN tafseal t ON t.id = n.idtafseal LEFT JOIN obdato o ON o.id = n.idmoin
                  LEFT JOIN chk c ON c.id = n.idchk
                 WHERE trim(n.numfact) = trim(chk_pardakhtani_sp.numfact) ORDER BY n.id;
  ELSIF st = 12 THEN
    OPEN c1 FOR SELECT s.idsanad, pdate(s.dat)::varchar AS dat, s.sharh, s.sumsanad, s.mchk, s.fchk, coalesce(s.taid, 0) AS taid
                  FROM sanad s
                 WHERE EXISTS (SELECT 1 FROM naghd n JOIN chk c ON c.id = n.idchk
                                WHERE trim(n.numfact) = s.idsanad::text AND c.typechk = 2)
                 ORDER BY s.idsanad;
  ELSIF st = 14 THEN
    OPEN c1 FOR SELECT t.id, t.nam FROM tafseal t WHERE coalesce(t.isf, 0) = 1 AND coalesce(t.stut, 0) = 0 ORDER BY t.nam;
    OPEN c2 FOR SELECT l.id, l.levelnam FROM level5 l WHERE coalesce(l.stut, 0) = 0 ORDER BY l.levelnam;
    OPEN c3 FOR SELECT l.id, l.levelnam FROM level6 l WHERE coalesce(l.stut, 0) = 0 ORDER BY l.levelnam;
  ELSIF st = 16 THEN
    OPEN c1 FOR SELECT c.id, c.sh, c.mab, pdate(c.paydate)::varchar AS paydate, t.nam, b.nam AS bank
                  FROM chk c LEFT JOIN tafseal t ON t.id = c.idcast LEFT JOIN bank b ON b.id = c.idbank
                 WHERE c.typechk = 2 AND coalesce(c.fn_stut, 0) = 1 ORDER BY c.id;
  END IF;
END $$;

-- frmchk_pardakhti_fn: @err 0 when every bank has the balance for its cheques on the work list.
CREATE OR REPLACE FUNCTION chkpardakhtani_chk_mand_bank_sp(OUT err integer) LANGUAGE plpgsql AS $$
BEGIN
  SELECT count(*) INTO err FROM (
    SELECT c.idbank, sum(c.mab) AS s FROM temp_chkpay w JOIN chk c ON c.id = w.idchk_chkfn GROUP BY c.idbank) x
   WHERE cash_mand(2, x.idbank) < x.s;
END $$;

-- frmchk_pardakhti_fn: st 1 the banks whose balance is short of their cheques on the work list.
CREATE OR REPLACE FUNCTION chk_pardakhtani_taid_sp(st integer) RETURNS TABLE(sharh varchar) LANGUAGE sql STABLE AS $$
  SELECT ('مانده بانک ' || coalesce(b.nam, '') || ' (' || cash_mand(2, x.idbank)::text || ') کمتر از جمع چکها ('
          || x.s::text || ') است')::varchar
    FROM (SELECT c.idbank, sum(c.mab) AS s FROM temp_chkpay w JOIN chk c ON c.id = w.idchk_chkfn GROUP BY c.idbank) x
    LEFT JOIN bank b ON b.id = x.idbank
   WHERE st = 1 AND cash_mand(2, x.idbank) < x.s
$$;

-- Internal: posts the paid cheques of the work list under voucher p_no and moves them:
-- p_op 1 passed (cheques payable debited, the bank credited, status 4), 2 passed back (the
-- reverse, status 2), 3 returned to the payee (cheques payable debited, the payee credited,
-- status 5). The work list is kept as the last one posted and emptied.
CREATE OR REPLACE FUNCTION cash_chkpar_post(p_op integer, p_no bigint, p_dat timestamp, p_sharh varchar, p_stutt integer,
    p_stut1 integer, p_stut2 integer, p_sstut integer, p_yad text, p_iduser integer, p_user varchar, p_idpc integer,
    p_idvisitor integer DEFAULT 0) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE r record; v_pmoin integer; v_pkol integer; v_sum numeric := 0; v_d integer; v_c integer;
BEGIN
  SELECT o.id, o.idkol INTO v_pmoin, v_pkol FROM obdato o WHERE o.st_obdato = 30 ORDER BY o.id LIMIT 1;
  DELETE FROM chkpar_last;
  FOR r IN SELECT c.*, tb.idkol AS bkol, tb.idmoin AS bmoin, tp.idkol AS ckol, tp.idmoin AS cmoin
             FROM temp_chkpay w JOIN chk c ON c.id = w.idchk_chkfn
             LEFT JOIN tafseal tb ON tb.id = c.idbank LEFT JOIN tafseal tp ON tp.id = c.idcast ORDER BY w.id LOOP
    IF p_op = 1 THEN
      v_d := cash_naghd_add(p_no, p_dat, r.mab, 0, p_sharh || ' - چک ' || r.sh, coalesce(v_pkol, r.ckol), coalesce(v_pmoin, r.cmoin),
                            r.idcast, p_stut1, p_sstut, r.idcast, r.id, r.idbank, p_yad, p_iduser, p_user, p_idpc);
      v_c := cash_naghd_add(p_no, p_dat, 0, r.mab, p_sharh || ' - چک ' || r.sh, r.bkol, r.bmoin,
                            r.idbank, p_stut2, p_sstut, r.idcast, r.id, r.idbank, p_yad, p_iduser, p_user, p_idpc);
      UPDATE chk c SET stut = 4, exitdate = p_dat, passdate = p_dat, fn_stut = 0 WHERE c.id = r.id;
    ELSIF p_op = 2 THEN
      v_d := cash_naghd_add(p_no, p_dat, r.mab, 0, p_sharh || ' - چک ' || r.sh, r.bkol, r.bmoin,
                            r.idbank, p_stut1, p_sstut, r.idcast, r.id, r.idbank, p_yad, p_iduser, p_user, p_idpc);
      v_c := cash_naghd_add(p_no, p_dat, 0, r.mab, p_sharh || ' - چک ' || r.sh, coalesce(v_pkol, r.ckol), coalesce(v_pmoin, r.cmoin),
                            r.idcast, p_stut2, p_sstut, r.idcast, r.id, r.idbank, p_yad, p_iduser, p_user, p_idpc);
      UPDATE chk c SET stut = 2, exitdate = NULL, passdate = NULL, fn_stut = 0 WHERE c.id = r.id;
    ELSE
      v_d := cash_naghd_add(p_no, p_dat, r.mab, 0, p_sharh || ' - چک ' || r.sh, coalesce(v_pkol, r.ckol), coalesce(v_pmoin, r.cmoin),
                            r.idcast, p_stut1, p_sstut, r.idcast, r.id, r.idbank, p_yad, p_iduser, p_user, p_idpc);
      v_c := cash_naghd_add(p_no, p_dat, 0, r.mab, p_sharh || ' - چک ' || r.sh, r.ckol, r.cmoin,
                            r.idcast, p_stut2, p_sstut, r.idcast, r.id, r.idbank, p_yad, p_iduser, p_user, p_idpc);
      UPDATE chk c SET stut = 5, exitdate = p_dat, fn_stut = 0 WHERE c.id = r.id;
    END IF;
    UPDATE naghd n SET idvisitor = coalesce(p_idvisitor, 0) WHERE n.id IN (v_d, v_c);
    INSERT INTO chkpar_last (idchk, numfact, lock) VALUES (r.id, p_no::integer, 0);
    v_sum := v_sum + r.mab;
  END LOOP;
  IF v_sum = 0 THEN RETURN 1; END IF;
  IF EXISTS (SELECT 1 FROM sanad s WHERE s.idsanad = p_no) THEN
    UPDATE sanad s SET sumsanad = coalesce(s.sumsanad, 0) + v_sum WHERE s.idsanad = p_no;
  ELSE
    PERFORM cash_sanad_put(p_no, p_dat, p_sharh, p_stutt, v_sum);
  END IF;
  DELETE FROM temp_chkpay;
  RETURN 0;
END $$;

-- frmchk_pardakhti_fn (pass): the cheques on the work list are passed under voucher @numfact.
CREATE OR REPLACE FUNCTION chkpardakhtani_passchk_sp(numfact varchar, idsanad bigint DEFAULT 0, bedts numeric DEFAULT 0,
    basts numeric DEFAULT 0, datt timestamp DEFAULT NULL, dat timestamp DEFAULT NULL, stutts integer DEFAULT 86,
    sharhts varchar DEFAULT NULL, locktypes integer DEFAULT 0, mchk integer DEFAULT 0, mbank integer DEFAULT 0,
    fchk integer DEFAULT 0, vchk integer DEFAULT 0, rd_lastsanadf text DEFAULT NULL, stut1 integer DEFAULT 22,
    stut2 integer DEFAULT 23, sstut integer DEFAULT 0, yad text DEFAULT NULL, idcast integer DEFAULT 0,
    idcuruser integer DEFAULT 0, curusernam varchar DEFAULT NULL, lastrec text DEFAULT NULL, idkol1 integer DEFAULT 0,
    idkol2 integer DEFAULT 0, takht integer DEFAULT 0, tsht1 varchar DEFAULT NULL, tsht2 varchar DEFAULT NULL,
    idsanadt bigint DEFAULT 0, idsazt integer DEFAULT 0, idbankt integer DEFAULT 0, salbont integer DEFAULT 0,
    sarmayat text DEFAULT NULL, payt text DEFAULT NULL, idpct integer DEFAULT 0, OUT err integer)
LANGUAGE plpgsql AS $$
DECLARE v_no bigint := coalesce(nullif(trim(numfact), '')::bigint, nullif(idsanad, 0));
BEGIN
  err := cash_chkpar_post(1, v_no, coalesce(datt, dat, localtimestamp), sharhts, stutts, stut1, stut2, sstut, yad,
                          idcuruser, curusernam, idpct);
  UPDATE sanad s SET mchk = chkpardakhtani_passchk_sp.mchk, fchk = chkpardakhtani_passchk_sp.fchk,
         vchk = chkpardakhtani_passchk_sp.vchk WHERE s.idsanad = v_no;
END $$;

-- frmchk_pardakhti_fn (passed back): the passed cheques on the work list become issued again.
CREATE OR REPLACE FUNCTION chkpardakhtani_passchk_return_sp(numfact varchar, idsanad bigint DEFAULT 0, bedts numeric DEFAULT 0,
    basts numeric DEFAULT 0, datt timestamp DEFAULT NULL, dat timestamp DEFAULT NULL, stutts integer DEFAULT 86,
    sharhts varchar DEFAULT NULL, locktypes integer DEFAULT 0, mchk integer DEFAULT 0, mbank integer DEFAULT 0,
    fchk integer DEFAULT 0, vchk integer DEFAULT 0, rd_lastsanadf text DEFAULT NULL, stut integer DEFAULT 22,
    sstut integer DEFAULT 0, yad text DEFAULT NULL, idcast integer DEFAULT 0, idcuruser integer DEFAULT 0,
    curusernam varchar DEFAULT NULL, lastrec text DEFAULT NULL, idkol1 integer DEFAULT 0, idkol2 integer DEFAULT 0,
    takht integer DEFAULT 0, tsht1 varchar DEFAULT NULL, tsht2 varchar DEFAULT NULL, idsanadt bigint DEFAULT 0,
    idsazt integer DEFAULT 0, idbankt integer DEFAULT 0, salbont integer DEFAULT 0, sarmayat text DEFAULT NULL,
    payt text DEFAULT NULL, idpct integer DEFAULT 0, OUT err integer)
LANGUAGE plpgsql AS $$
DECLARE v_no bigint := coalesce(nullif(trim(numfact), '')::bigint, nullif(idsanad, 0));
BEGIN
  err := cash_chkpar_post(2, v_no, coalesce(datt, dat, localtimestamp), sharhts, stutts, stut, stut, sstut, yad,
                          idcuruser, curusernam, idpct);
  UPDATE sanad s SET mchk = chkpardakhtani_passchk_return_sp.mchk, fchk = chkpardakhtani_passchk_return_sp.fchk,
         vchk = chkpardakhtani_passchk_return_sp.vchk WHERE s.idsanad = v_no;
END $$;

-- frmchk_pardakhti_fn (returned): the issued cheques on the work list go back to their payees.
CREATE OR REPLACE FUNCTION chkpardakhtani_mchk_sp(numfact varchar, idsanad bigint DEFAULT 0, bedts numeric DEFAULT 0,
    basts numeric DEFAULT 0, datt timestamp DEFAULT NULL, dat timestamp DEFAULT NULL, stutts integer DEFAULT 86,
    sharhts varchar DEFAULT NULL, locktypes integer DEFAULT 0, mchk integer DEFAULT 0, mbank integer DEFAULT 0,
    fchk integer DEFAULT 0, vchk integer DEFAULT 0, rd_lastsanadf text DEFAULT NULL, stut1 integer DEFAULT 22,
    stut2 integer DEFAULT 23, sstut integer DEFAULT 0, yad text DEFAULT NULL, idcuruser integer DEFAULT 0,
    curusernam varchar DEFAULT NULL, lastrec1 text DEFAULT NULL, lastrec2 text DEFAULT NULL, idkol1 integer DEFAULT 0,
    idkol2 integer DEFAULT 0, takht integer DEFAULT 0, idsanadt bigint DEFAULT 0, idsazt integer DEFAULT 0,
    idbankt integer DEFAULT 0, salbont integer DEFAULT 0, sarmayat text DEFAULT NULL, payt text DEFAULT NULL,
    idpct integer DEFAULT 0, radifid integer DEFAULT 0, idvisitor integer DEFAULT 0, firstrec integer DEFAULT 0,
    OUT err integer)
LANGUAGE plpgsql AS $$
DECLARE v_no bigint := coalesce(nullif(trim(numfact), '')::bigint, nullif(idsanad, 0));
BEGIN
  err := cash_chkpar_post(3, v_no, coalesce(datt, dat, localtimestamp), sharhts, stutts, stut1, stut2, sstut, yad,
                          idcuruser, curusernam, idpct, idvisitor);
  UPDATE sanad s SET mchk = chkpardakhtani_mchk_sp.mchk, fchk = chkpardakhtani_mchk_sp.fchk,
         vchk = chkpardakhtani_mchk_sp.vchk WHERE s.idsanad = v_no;
END $$;

-- frm_chkdaryafti, view, view2: the header of voucher @idsanad (created, or its date, description,
-- type and cheque place / operation / account updated).
CREATE OR REPLACE FUNCTION add_to_sanad(idsanad numeric, sharh varchar DEFAULT NULL, bas numeric DEFAULT 0,
    bed numeric DEFAULT 0, dat timestamp DEFAULT NULL, stut integer DEFAULT 0, locktype integer DEFAULT 0,
    mchk integer DEFAULT 0, fchk integer DEFAULT 0, vchk integer DEFAULT 0, mbank integer DEFAULT 0)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE v_no bigint := add_to_sanad.idsanad::bigint;
BEGIN
  UPDATE sanad s SET dat = coalesce(add_to_sanad.dat, s.dat), sharh = left(add_to_sanad.sharh, 255), stut = add_to_sanad.stut,
         mchk = add_to_sanad.mchk, fchk = add_to_sanad.fchk, vchk = add_to_sanad.vchk
   WHERE s.idsanad = v_no;
  IF NOT FOUND THEN
    INSERT INTO sanad (idsanad, dat, sharh, stut, sumsanad, taid, sel, deluserid, add_zero, mchk, fchk, vchk)
    VALUES (v_no, coalesce(add_to_sanad.dat, localtimestamp), left(add_to_sanad.sharh, 255), add_to_sanad.stut,
            greatest(coalesce(add_to_sanad.bed, 0), coalesce(add_to_sanad.bas, 0)), 0, 0, 0, 0,
            add_to_sanad.mchk, add_to_sanad.fchk, add_to_sanad.vchk);
  END IF;
END $$;

-- Internal, for the cheque edit forms: the edit work list of received (p_type 1, temp_chkrec_edit) or
-- paid (2, temp_chkpay_edit) cheques and its total.
CREATE OR REPLACE FUNCTION cash_chk_editlist(p_type integer) RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE c1 refcursor; c2 refcursor;
BEGIN
  IF p_type = 1 THEN
    OPEN c1 FOR SELECT w.id AS idtemp_chkfn, c.id AS idchk_chkfn, c.sh AS chknum_dg_fn, c.mab, c.paydate,
                       pdate(c.paydate)::varchar AS pdat, t.nam, c.bank, c.stut, coalesce(c.idfax, 0) AS idfax,
                       coalesce(c.idkarpardaz, 0) AS idkarpardaz, coalesce(c.idcstt, 0) AS idcstt, coalesce(c.lock, 0) AS lock
                  FROM temp_chkrec_edit w JOIN chk c ON c.id = w.idchk_chkfn LEFT JOIN tafseal t ON t.id = c.idcast ORDER BY w.id;
    OPEN c2 FOR SELECT coalesce(sum(c.mab), 0) AS sum FROM temp_chkrec_edit w JOIN chk c ON c.id = w.idchk_chkfn;
  ELSE
    OPEN c1 FOR SELECT w.id AS idtemp_chkfn, c.id AS idchk_chkfn, c.sh AS chknum_dg_fn, c.mab, c.paydate,
                       pdate(c.paydate)::varchar AS pdat, t.nam, b.nam AS bank, c.stut, coalesce(c.lock, 0) AS lock
                  FROM temp_chkpay_edit w JOIN chk c ON c.id = w.idchk_chkfn LEFT JOIN tafseal t ON t.id = c.idcast
                  LEFT JOIN bank b ON b.id = c.idbank ORDER BY w.id;
    OPEN c2 FOR SELECT coalesce(sum(c.mab), 0) AS sum FROM temp_chkpay_edit w JOIN chk c ON c.id = w.idchk_chkfn;
  END IF;
  RETURN NEXT c1; RETURN NEXT c2;
END $$;

-- Internal, for the cheque edit forms: the cheques of a voucher as it was when its editing began
-- (kind, status, and the last article id then), so that the cheques taken out of it can be told
-- from those posted again.
CREATE TABLE IF NOT EXISTS cash_chk_edit_orig ();
ALTER TABLE cash_chk_edit_orig ADD COLUMN IF NOT EXISTS numfact varchar(20),
                               ADD COLUMN IF NOT EXISTS idchk integer,
                               ADD COLUMN IF NOT EXISTS typechk integer,
                               ADD COLUMN IF NOT EXISTS stut integer,
                               ADD COLUMN IF NOT EXISTS maxid integer;

-- Internal, for the cheque edit forms (p_type 1 received, 2 paid): st 1 load the cheques of voucher
-- p_numfact into the edit list (and note them in cash_chk_edit_orig), 2 the voucher's header and
-- first article, 3 / 7 the edit list, 4 empty the edit list, 5 add cheque p_idchk, 6 take it off,
-- 8 after posting again: the cheques taken out of the voucher lose their articles and go back.
CREATE OR REPLACE FUNCTION cash_chk_edit(p_type integer, st integer, p_numfact varchar, p_idsanad bigint,
    p_idchk integer, p_idtempchk integer, OUT c1 refcursor, OUT c2 refcursor, OUT err integer)
LANGUAGE plpgsql AS $$
DECLARE v_no varchar := trim(coalesce(nullif(p_numfact, ''), p_idsanad::text)); r refcursor; i integer := 0;
BEGIN
  err := 0;
  IF st = 1 THEN
    IF p_type = 1 THEN
      INSERT INTO temp_chkrec_edit (idchk, idchk_chkfn)
      SELECT DISTINCT n.idchk, n.idchk FROM naghd n JOIN chk c ON c.id = n.idchk
       WHERE trim(n.numfact) = v_no AND coalesce(c.typechk, 1) = 1
         AND NOT EXISTS (SELECT 1 FROM temp_chkrec_edit w WHERE w.idchk_chkfn = n.idchk);
    ELSE
      INSERT INTO temp_chkpay_edit (idchk, idchk_chkfn)
      SELECT DISTINCT n.idchk, n.idchk FROM naghd n JOIN chk c ON c.id = n.idchk
       WHERE trim(n.numfact) = v_no AND c.typechk = 2
         AND NOT EXISTS (SELECT 1 FROM temp_chkpay_edit w WHERE w.idchk_chkfn = n.idchk);
    END IF;
    UPDATE chk c SET fn_stut = 1 WHERE c.id IN (SELECT n.idchk FROM naghd n WHERE trim(n.numfact) = v_no);
    IF NOT FOUND THEN err := 1; END IF;
    DELETE FROM cash_chk_edit_orig o WHERE o.numfact = v_no;
    INSERT INTO cash_chk_edit_orig (numfact, idchk, typechk, stut, maxid)
    SELECT DISTINCT v_no, c.id, coalesce(c.typechk, 1), c.stut,
           (SELECT max(x.id) FROM naghd x WHERE trim(x.numfact) = v_no)
      FROM naghd n JOIN chk c ON c.id = n.idchk
     WHERE trim(n.numfact) = v_no AND coalesce(c.typechk, 1) = p_type;
  ELSIF st = 2 THEN
    OPEN c1 FOR SELECT s.idsanad, pdate(s.dat)::varchar AS dat, s.sharh, s.mchk, s.fchk, s.vchk, s.stut,
                       (SELECT max(n.idbank) FROM naghd n WHERE trim(n.numfact) = v_no) AS idbank
                  FROM sanad s WHERE s.idsanad::text = v_no;
    OPEN c2 FOR SELECT coalesce(nullif(n.firstrec, 0), n.lvl7) AS firstrec, coalesce(nullif(n.lastrec, 0), n.lvl8) AS lastrec,
                       n.idvisitor, n.lvl7, n.lvl8 FROM naghd n WHERE trim(n.numfact) = v_no ORDER BY n.id LIMIT 1;
  ELSIF st IN (3, 7) THEN
    FOR r IN SELECT * FROM cash_chk_editlist(p_type) LOOP
      i := i + 1; IF i = 1 THEN c1 := r; ELSE c2 := r; END IF;
    END LOOP;
  ELSIF st = 4 THEN
    IF p_type = 1 THEN
      UPDATE chk c SET fn_stut = 0 WHERE c.id IN (SELECT w.idchk_chkfn FROM temp_chkrec_edit w);
      DELETE FROM temp_chkrec_edit;
    ELSE
      UPDATE chk c SET fn_stut = 0 WHERE c.id IN (SELECT w.idchk_chkfn FROM temp_chkpay_edit w);
      DELETE FROM temp_chkpay_edit;
    END IF;
  ELSIF st = 5 THEN
    IF p_type = 1 THEN
      INSERT INTO temp_chkrec_edit (idchk, idchk_chkfn) VALUES (p_idchk, p_idchk);
    ELSE
      INSERT INTO temp_chkpay_edit (idchk, idchk_chkfn) VALUES (p_idchk, p_idchk);
    END IF;
    UPDATE chk c SET fn_stut = 1 WHERE c.id = p_idchk;
  ELSIF st = 6 THEN
    IF p_type = 1 THEN
      DELETE FROM temp_chkrec_edit w WHERE w.idchk_chkfn = p_idchk OR (p_idtempchk <> 0 AND w.id = p_idtempchk);
    ELSE
      DELETE FROM temp_chkpay_edit w WHERE w.idchk_chkfn = p_idchk OR (p_idtempchk <> 0 AND w.id = p_idtempchk);
    END IF;
    UPDATE chk c SET fn_stut = 0 WHERE c.id = p_idchk;
  ELSIF st = 8 THEN
    -- after posting again: the cheques the voucher held when its editing began that were not
    -- posted again (no article newer than then) were taken out: their old articles go and they
    -- are back where they were before the voucher (received: in the box; paid: issued, or passed
    -- again when the voucher had passed them back)
    CREATE TEMP TABLE IF NOT EXISTS cash_tmp_out (idchk integer, stut integer) ON COMMIT DROP;
    DELETE FROM cash_tmp_out;
    INSERT INTO cash_tmp_out
    SELECT o.idchk, o.stut FROM cash_chk_edit_orig o
     WHERE o.numfact = v_no AND o.typechk = p_type
       AND NOT EXISTS (SELECT 1 FROM naghd n WHERE trim(n.numfact) = v_no AND n.idchk = o.idchk AND n.id > coalesce(o.maxid, 0))
       AND NOT EXISTS (SELECT 1 FROM temp_chkrec_edit w WHERE p_type = 1 AND w.idchk_chkfn = o.idchk)
       AND NOT EXISTS (SELECT 1 FROM temp_chkpay_edit w WHERE p_type = 2 AND w.idchk_chkfn = o.idchk);
    DELETE FROM naghd n WHERE trim(n.numfact) = v_no AND n.idchk IN (SELECT t.idchk FROM cash_tmp_out t);
    IF p_type = 1 THEN
      UPDATE chk c SET stut = 1, idfax = 0, idkarpardaz = 0, idcstt = 0, exitdate = NULL, fn_stut = 0
       WHERE c.id IN (SELECT t.idchk FROM cash_tmp_out t);
      DELETE FROM chkdar_last l WHERE l.idchk IN (SELECT t.idchk FROM cash_tmp_out t) AND l.numfact::text = v_no;
    ELSE
      UPDATE chk c SET stut = CASE t.stut WHEN 2 THEN 4 ELSE 2 END, exitdate = NULL, fn_stut = 0
        FROM cash_tmp_out t WHERE c.id = t.idchk;
      DELETE FROM chkpar_last l WHERE l.idchk IN (SELECT t.idchk FROM cash_tmp_out t) AND l.numfact::text = v_no;
    END IF;
    DELETE FROM cash_chk_edit_orig o WHERE o.numfact = v_no AND o.typechk = p_type;
    UPDATE sanad s SET sumsanad = (SELECT coalesce(sum(n.bed), 0) FROM naghd n WHERE trim(n.numfact) = v_no)
     WHERE s.idsanad::text = v_no;
  END IF;
END $$;

-- frm_chkdaryafti (load, edit): the received-cheque edit list (see cash_chk_edit).
-- (st 2 also gives c, how many of the voucher's cheques are locked, as its third result)
DROP FUNCTION IF EXISTS chk_daryaftani_edit_sp(integer, varchar, bigint, integer, integer, integer, integer);
CREATE OR REPLACE FUNCTION chk_daryaftani_edit_sp(st integer, numfact varchar DEFAULT '', idsanad bigint DEFAULT 0,
    idchk integer DEFAULT 0, idtempchk integer DEFAULT 0, idmahale_chk integer DEFAULT 0,
    OUT c1 refcursor, OUT c2 refcursor, OUT c3 refcursor, INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
BEGIN
  SELECT x.c1, x.c2, x.err INTO c1, c2, err FROM cash_chk_edit(1, st, numfact, idsanad, idchk, idtempchk) x;
  IF st = 2 THEN
    OPEN c3 FOR SELECT count(DISTINCT c.id)::integer AS c FROM naghd n JOIN chk c ON c.id = n.idchk
                 WHERE trim(n.numfact) = trim(coalesce(nullif(chk_daryaftani_edit_sp.numfact, ''), chk_daryaftani_edit_sp.idsanad::text))
                   AND coalesce(c.lock, 0) <> 0;
  END IF;
END $$;

-- frmchk_pardakhti_fn (edit): the paid-cheque edit list (see cash_chk_edit).
CREATE OR REPLACE FUNCTION chk_pardakhtani_edit_sp(st integer, numfact varchar DEFAULT '', idsanad bigint DEFAULT 0,
    idchk integer DEFAULT 0, idtempchk integer DEFAULT 0, OUT c1 refcursor, OUT c2 refcursor, INOUT err integer DEFAULT 0)
LANGUAGE plpgsql AS $$
BEGIN
  SELECT x.c1, x.c2, x.err INTO c1, c2, err FROM cash_chk_edit(2, st, numfact, idsanad, idchk, idtempchk) x;
END $$;

-- frm_chkdaryafti_edit: a cheque of the voucher being edited is posted again (its earlier articles
-- in voucher @c_numfact give way), as chk_daryaftani_naghd_sp posts it.
CREATE OR REPLACE FUNCTION chk_daryaftani_naghd_edit_sp(c_sharh varchar, c_stut integer, c_idcstt integer, c_idfax integer,
    idkarpardaz integer, exitdate timestamp, idchk integer, c_dat timestamp, c_numfact varchar, c_bas1 numeric,
    c_bas2 numeric, c_bed1 numeric, c_bed2 numeric, c_stut1 integer, c_stut2 integer, c_sharh1 varchar,
    c_sharh2 varchar, c_sstut integer, c_yad text, c_idcast integer, c_idcuruser integer, c_idcurusernam varchar,
    c_lastrec text, c_idchk integer, c_idkol1 integer, c_idkol2 integer, c_idmoin1 integer, c_idmoin2 integer,
    c_idtafseal1 integer, c_idtafseal2 integer, c_takh integer, c_mand1 numeric, c_mand2 numeric, c_tsh1 varchar,
    c_tsh2 varchar, c_idsanad bigint, c_idsaz integer, c_idbank integer, c_salbon integer, c_sarmaya boolean,
    c_pay boolean, c_idpc integer, idvisitor integer DEFAULT 0, idl5 integer DEFAULT 0, idl6 integer DEFAULT 0,
    type_pass integer DEFAULT 0, OUT error integer)
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM naghd n WHERE trim(n.numfact) = trim(c_numfact) AND n.idchk = coalesce(nullif(chk_daryaftani_naghd_edit_sp.idchk, 0), c_idchk);
  SELECT x.error INTO error FROM chk_daryaftani_naghd_sp(c_sharh, c_stut, c_idcstt, c_idfax, idkarpardaz, exitdate,
      idchk, c_dat, c_numfact, c_bas1, c_bas2, c_bed1, c_bed2, c_stut1, c_stut2, c_sharh1, c_sharh2, c_sstut, c_yad,
      c_idcast, c_idcuruser, c_idcurusernam, c_lastrec, c_idchk, c_idkol1, c_idkol2, c_idmoin1, c_idmoin2,
      c_idtafseal1, c_idtafseal2, c_takh, c_mand1, c_mand2, c_tsh1, c_tsh2, c_idsanad, c_idsaz, c_idbank, c_salbon,
      c_sarmaya, c_pay, c_idpc, idvisitor, idl5, idl6, type_pass) x;
END $$;

-- frm_chkdaryafti_edit: the header of the received-cheque voucher @idsanad after editing.
CREATE OR REPLACE FUNCTION update_sanad_chkdar(idsanad numeric, sharh varchar DEFAULT NULL, bas numeric DEFAULT 0,
    bed numeric DEFAULT 0, dat timestamp DEFAULT NULL, stut integer DEFAULT 0, locktype integer DEFAULT 0,
    mchk integer DEFAULT 0, fchk integer DEFAULT 0, vchk integer DEFAULT 0, OUT err integer)
LANGUAGE plpgsql AS $$
BEGIN
  PERFORM add_to_sanad(idsanad, sharh, bas, bed, dat, stut, locktype, mchk, fchk, vchk, 0);
  UPDATE naghd n SET dat = update_sanad_chkdar.dat, edit = true, date_edit = localtimestamp
   WHERE trim(n.numfact) = update_sanad_chkdar.idsanad::bigint::text AND update_sanad_chkdar.dat IS NOT NULL;
  err := 0;
END $$;

-- frmchk_pardakhti_fn_edit: the header of the paid-cheque voucher @idsanad after editing; its earlier
-- cheque articles go (the cheques kept are posted again after it).
CREATE OR REPLACE FUNCTION update_sanad_chkpar(idsanad numeric, sharh varchar DEFAULT NULL, bas numeric DEFAULT 0,
    bed numeric DEFAULT 0, dat timestamp DEFAULT NULL, stut integer DEFAULT 0, locktype integer DEFAULT 0,
    mchk integer DEFAULT 0, fchk integer DEFAULT 0, vchk integer DEFAULT 0, OUT err integer)
LANGUAGE plpgsql AS $$
BEGIN
  -- the cheques still on the voucher are posted again one by one after this: the earlier articles go
  DELETE FROM naghd n WHERE trim(n.numfact) = update_sanad_chkpar.idsanad::bigint::text AND coalesce(n.idchk, 0) <> 0;
  SELECT x.err INTO err FROM update_sanad_chkdar(idsanad, sharh, bas, bed, dat, stut, locktype, mchk, fchk, vchk) x;
END $$;

-- frm_chkdaryafti_edit: cheque @idchk joins the last list posted under voucher @numfact.
CREATE OR REPLACE FUNCTION chk_darinslast_sp(idchk integer, numfact varchar, st integer DEFAULT 1) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM chkdar_last l WHERE l.numfact IS DISTINCT FROM nullif(trim(numfact), '')::integer;
  INSERT INTO chkdar_last (idchk, idchk_chkfn, idcstt, idfax, idkarpardaz, lock, numfact)
  SELECT c.id, c.id, c.idcstt, c.idfax, c.idkarpardaz, 0, nullif(trim(numfact), '')::integer
    FROM chk c WHERE c.id = chk_darinslast_sp.idchk
     AND NOT EXISTS (SELECT 1 FROM chkdar_last l WHERE l.idchk = chk_darinslast_sp.idchk);
END $$;

-- frmchk_pardakhti_fn_edit: cheque @idchk joins the last paid-cheque list posted under voucher @numfact.
CREATE OR REPLACE FUNCTION chk_parinslast_sp(idchk integer, numfact varchar, st integer DEFAULT 1) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
  DELETE FROM chkpar_last l WHERE l.numfact IS DISTINCT FROM nullif(trim(numfact), '')::integer;
  INSERT INTO chkpar_last (idchk, numfact, lock)
  SELECT chk_parinslast_sp.idchk, nullif(trim(numfact), '')::integer, 0
   WHERE NOT EXISTS (SELECT 1 FROM chkpar_last l WHERE l.idchk = chk_parinslast_sp.idchk);
END $$;

-- payandresive: the detail account of received cheques (the auto-posting account of kind 7).
CREATE OR REPLACE FUNCTION read_id_chk_dar() RETURNS TABLE(id integer) LANGUAGE sql STABLE AS $$
  SELECT t.id FROM tafseal t WHERE t.st_taf = 7 AND coalesce(t.stut, 0) <> 1 ORDER BY t.id LIMIT 1
$$;

------------------------------------------------------------------------------------------------
-- Simple two-article vouchers (payandresive, frmTranshesab): line 1 is the credit article,
-- line 2 the debit one; a received cheque (debit on the received-cheques account) or a paid
-- cheque (credit on a cheques-payable moin) is registered with its voucher.
------------------------------------------------------------------------------------------------

-- Internal: one article of a simple voucher: row p_id is rewritten when it exists (editing),
-- else a new row is added; levels 5 / 6 go to firstrec / lastrec, the currency price to mand2.
CREATE OR REPLACE FUNCTION cash_trans_line(p_id bigint, p_no bigint, p_dat timestamp, p_bed numeric, p_bas numeric,
    p_sharh varchar, p_idkol integer, p_idmoin integer, p_idtafseal integer, p_stut integer, p_sstut integer,
    p_idcast integer, p_idchk integer, p_idbank integer, p_yad text, p_idcuruser integer, p_curusernam varchar,
    p_idpc integer, p_takh integer, p_tsh varchar, p_mand numeric, p_lvl5 integer, p_lvl6 integer,
    p_idvisitor integer, p_monprice numeric, p_idtaf2 integer, p_price_arz numeric, p_salbon integer DEFAULT 0,
    p_sarmaya boolean DEFAULT false, p_pay boolean DEFAULT false, p_idsaz integer DEFAULT 0) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE v_id integer;
BEGIN
  IF coalesce(p_id, 0) <> 0 AND EXISTS (SELECT 1 FROM naghd n WHERE n.id = p_id) THEN
    v_id := p_id;
    UPDATE naghd n SET numfact = left(p_no::text, 10), idsanad = p_no, dat = p_dat, bed = coalesce(p_bed, 0),
           bas = coalesce(p_bas, 0), sharh = left(p_sharh, 255), idkol = coalesce(p_idkol, 0), idmoin = p_idmoin,
           idtafseal = p_idtafseal, stut = coalesce(p_stut, 0), sstut = coalesce(p_sstut, 0),
           idcast = coalesce(p_idcast, 0), idchk = coalesce(p_idchk, 0), idbank = coalesce(p_idbank, 0),
           yad = p_yad, edit = true, date_edit = localtimestamp, iduser_edit = coalesce(p_idcuruser, 0)
     WHERE n.id = v_id;
  ELSE
    v_id := cash_naghd_add(p_no, p_dat, p_bed, p_bas, p_sharh, p_idkol, p_idmoin, p_idtafseal, p_stut, p_sstut,
        p_idcast, p_idchk, p_idbank, p_yad, p_idcuruser, p_curusernam, p_idpc, p_takh, nullif(trim(p_tsh), ''),
        p_no, NULL, p_mand);
  END IF;
  UPDATE naghd n SET firstrec = coalesce(p_lvl5, 0), lastrec = coalesce(p_lvl6, 0), idvisitor = coalesce(p_idvisitor, 0),
         monprice = coalesce(p_monprice, 0), idtaf2 = coalesce(p_idtaf2, 0), mand2 = coalesce(p_price_arz, 0),
         mand = coalesce(p_mand, 0), takh = coalesce(p_takh, 0), salbon = coalesce(p_salbon, 0),
         sarmaya = coalesce(p_sarmaya, false), pay = coalesce(p_pay, false), idsaz = coalesce(p_idsaz, 0)
   WHERE n.id = v_id;
  RETURN v_id;
END $$;

-- Internal: the header of simple voucher p_no (created or updated) with its reference number.
CREATE OR REPLACE FUNCTION cash_trans_sanad(p_no bigint, p_dat timestamp, p_sharh varchar, p_stut integer,
    p_sum numeric, p_ref numeric) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  PERFORM cash_sanad_put(p_no, p_dat, p_sharh, coalesce(p_stut, 0), coalesce(p_sum, 0));
  UPDATE sanad s SET ref = coalesce(p_ref::integer, s.ref, 0) WHERE s.idsanad = p_no;
END $$;

-- Internal: the cheque of simple voucher p_no: p_kind 1 received (on hand in the box, stut 1),
-- 2 paid (issued, stut 2). A cheque of the voucher of the same kind is rewritten (its place and
-- status kept); cheques of the other kind still where they were made are dropped. Returns its id.
CREATE OR REPLACE FUNCTION cash_trans_chk(p_no bigint, p_kind integer, p_sh varchar, p_mab numeric,
    p_nowdate timestamp, p_paydate timestamp, p_idcast integer, p_sharh varchar, p_bank varchar,
    p_numfacto varchar, p_totid bigint, p_idbank integer, p_idcstt integer, p_idfax integer, p_shhasab varchar,
    p_travel boolean, p_idtafseal integer, p_sh_sayad varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE v_id integer; v_sh integer := nullif(regexp_replace(coalesce(p_sh, ''), '\D', '', 'g'), '')::numeric::integer;
BEGIN
  DELETE FROM chk c WHERE c.numfact = p_no::integer AND coalesce(c.typechk, 1) <> p_kind
     AND ((coalesce(c.typechk, 1) = 1 AND coalesce(c.stut, 0) = 1 AND coalesce(c.idfax, 0) = 0
           AND coalesce(c.idkarpardaz, 0) = 0 AND coalesce(c.idcstt, 0) = 0)
       OR (c.typechk = 2 AND coalesce(c.stut, 0) = 2));
  SELECT c.id INTO v_id FROM chk c WHERE c.numfact = p_no::integer AND coalesce(c.typechk, 1) = p_kind
   ORDER BY c.id LIMIT 1;
  IF v_id IS NOT NULL THEN
    UPDATE chk c SET sh = v_sh, mab = p_mab, paydate = p_paydate, idcast = p_idcast, sharh = left(p_sharh, 255),
           bank = p_bank, shhasab = p_shhasab, sh_sayad = nullif(trim(p_sh_sayad), ''),
           idbank = CASE WHEN p_kind = 2 THEN p_idbank ELSE c.idbank END,
           idtafseal = CASE WHEN p_kind = 2 THEN p_idtafseal ELSE c.idtafseal END
     WHERE c.id = v_id;
  ELSE
    INSERT INTO chk (typechk, sh, mab, nowdate, paydate, idcast, sharh, bank, numfacto, numfact, totid, stut, idbank,
                     idcstt, idfax, shhasab, travel, idtafseal, idkarpardaz, lock, fn_stut, idsanad, sh_sayad)
    VALUES (p_kind, v_sh, p_mab, p_nowdate, p_paydate, p_idcast, left(p_sharh, 255), p_bank, p_numfacto,
            p_no::integer, coalesce(p_totid, p_no)::integer, CASE WHEN p_kind = 2 THEN 2 ELSE 1 END,
            CASE WHEN p_kind = 2 THEN p_idbank ELSE 0 END, coalesce(p_idcstt, 0), coalesce(p_idfax, 0), p_shhasab,
            CASE WHEN p_travel THEN 1 ELSE 0 END, coalesce(p_idtafseal, 0), 0, 0, 0, p_no, nullif(trim(p_sh_sayad), ''))
    RETURNING id INTO v_id;
  END IF;
  RETURN v_id;
END $$;

-- payandresive, frmTranshesab (save): a simple voucher - the credit article on account
-- @idkol1/@idmoin1/@idtafseal1, the debit one on @idkol2/@idmoin2/@idtafseal2 - numbered @ids.
CREATE OR REPLACE FUNCTION transhesabins_sp(ids bigint DEFAULT 0, bedt numeric DEFAULT 0, bast numeric DEFAULT 0,
    dat timestamp DEFAULT NULL, stutt integer DEFAULT 0, sharhtt varchar DEFAULT NULL, naghdt integer DEFAULT 0,
    sumchkt integer DEFAULT 0, locktype integer DEFAULT 0, numfact varchar DEFAULT NULL, bas1 numeric DEFAULT 0,
    bas2 numeric DEFAULT 0, bed1 numeric DEFAULT 0, bed2 numeric DEFAULT 0, stut1 integer DEFAULT 0,
    stut2 integer DEFAULT 0, sharh1 varchar DEFAULT NULL, sharh2 varchar DEFAULT NULL, sstut integer DEFAULT 0,
    yad1 text DEFAULT NULL, yad2 text DEFAULT NULL, idcast1 integer DEFAULT 0, idcuruser integer DEFAULT 0,
    idcurusernam varchar DEFAULT NULL, lastrec1 integer DEFAULT 0, idchk integer DEFAULT 0, idkol1 integer DEFAULT 0,
    idkol2 integer DEFAULT 0, idmoin1 integer DEFAULT 0, idmoin2 integer DEFAULT 0, idtafseal1 integer DEFAULT 0,
    idtafseal2 integer DEFAULT 0, takh integer DEFAULT 0, mand1 numeric DEFAULT 0, mand2 numeric DEFAULT 0,
    tsh1 varchar DEFAULT NULL, tsh2 varchar DEFAULT NULL, idsanad bigint DEFAULT 0, idsaz integer DEFAULT 0,
    idbank integer DEFAULT 0, salbon integer DEFAULT 0, sarmaya boolean DEFAULT false, pay boolean DEFAULT false,
    idpc integer DEFAULT 0, lastrec2 integer DEFAULT 0, firstrec1 integer DEFAULT 0, firstrec2 integer DEFAULT 0,
    idvisitor1 integer DEFAULT 0, idvisitor2 integer DEFAULT 0, idcast2 integer DEFAULT 0,
    monprice1 numeric DEFAULT 0, monprice2 numeric DEFAULT 0, p_ref numeric DEFAULT 0, idtaf2_bas integer DEFAULT 0,
    idtaf2_bed integer DEFAULT 0, price_arz_bed numeric DEFAULT 0, price_arz_bas numeric DEFAULT 0,
    OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_no bigint := coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint);
BEGIN
  error := 1;
  IF v_no IS NULL OR coalesce(bas1, 0) + coalesce(bed1, 0) + coalesce(bas2, 0) + coalesce(bed2, 0) = 0 THEN RETURN; END IF;
  PERFORM cash_trans_sanad(v_no, dat, sharhtt, stutt, bedt, p_ref);
  PERFORM cash_trans_line(0, v_no, dat, bed1, bas1, sharh1, idkol1, idmoin1, idtafseal1, stut1, sstut, idcast1,
      idchk, idbank, yad1, idcuruser, idcurusernam, idpc, takh, tsh1, mand1, firstrec1, lastrec1, idvisitor1,
      monprice1, idtaf2_bas, price_arz_bas, salbon, sarmaya, pay, idsaz);
  PERFORM cash_trans_line(0, v_no, dat, bed2, bas2, sharh2, idkol2, idmoin2, idtafseal2, stut2, sstut, idcast2,
      idchk, idbank, yad2, idcuruser, idcurusernam, idpc, takh, tsh2, mand2, firstrec2, lastrec2, idvisitor2,
      monprice2, idtaf2_bed, price_arz_bed, salbon, sarmaya, pay, idsaz);
  error := 0;
END $$;

-- payandresive, frmTranshesab (edit): voucher @ids saved again - its credit article @idnaghd1 and
-- debit article @idnaghd2 rewritten; a cheque the voucher carried while still where it was made
-- is dropped (the voucher is now a plain one).
CREATE OR REPLACE FUNCTION transhesabins_edit_sp(ids bigint DEFAULT 0, bedt numeric DEFAULT 0, bast numeric DEFAULT 0,
    dat timestamp DEFAULT NULL, stutt integer DEFAULT 0, sharhtt varchar DEFAULT NULL, naghdt integer DEFAULT 0,
    sumchkt integer DEFAULT 0, locktype integer DEFAULT 0, numfact varchar DEFAULT NULL, bas1 numeric DEFAULT 0,
    bas2 numeric DEFAULT 0, bed1 numeric DEFAULT 0, bed2 numeric DEFAULT 0, stut1 integer DEFAULT 0,
    stut2 integer DEFAULT 0, sharh1 varchar DEFAULT NULL, sharh2 varchar DEFAULT NULL, sstut integer DEFAULT 0,
    yad1 text DEFAULT NULL, yad2 text DEFAULT NULL, idcast1 integer DEFAULT 0, idcuruser integer DEFAULT 0,
    idcurusernam varchar DEFAULT NULL, lastrec1 integer DEFAULT 0, idchk integer DEFAULT 0, idkol1 integer DEFAULT 0,
    idkol2 integer DEFAULT 0, idmoin1 integer DEFAULT 0, idmoin2 integer DEFAULT 0, idtafseal1 integer DEFAULT 0,
    idtafseal2 integer DEFAULT 0, takh integer DEFAULT 0, mand1 numeric DEFAULT 0, mand2 numeric DEFAULT 0,
    tsh1 varchar DEFAULT NULL, tsh2 varchar DEFAULT NULL, idsanad bigint DEFAULT 0, idsaz integer DEFAULT 0,
    idbank integer DEFAULT 0, salbon integer DEFAULT 0, sarmaya boolean DEFAULT false, pay boolean DEFAULT false,
    idpc integer DEFAULT 0, lastrec2 integer DEFAULT 0, firstrec1 integer DEFAULT 0, firstrec2 integer DEFAULT 0,
    idvisitor1 integer DEFAULT 0, idvisitor2 integer DEFAULT 0, idnaghd1 bigint DEFAULT 0, idnaghd2 bigint DEFAULT 0,
    idcast2 integer DEFAULT 0, monprice1 numeric DEFAULT 0, monprice2 numeric DEFAULT 0, p_ref numeric DEFAULT 0,
    idtaf2_bas integer DEFAULT 0, idtaf2_bed integer DEFAULT 0, price_arz_bed numeric DEFAULT 0,
    price_arz_bas numeric DEFAULT 0, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_no bigint := coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint);
BEGIN
  error := 1;
  IF v_no IS NULL THEN RETURN; END IF;
  -- articles of the voucher other than the two being rewritten go (a voucher saved here has two)
  DELETE FROM naghd n WHERE n.numfact = left(v_no::text, 10) AND n.id NOT IN (coalesce(idnaghd1, 0), coalesce(idnaghd2, 0));
  DELETE FROM chk c WHERE c.numfact = v_no::integer
     AND ((coalesce(c.typechk, 1) = 1 AND coalesce(c.stut, 0) = 1 AND coalesce(c.idfax, 0) = 0
           AND coalesce(c.idkarpardaz, 0) = 0 AND coalesce(c.idcstt, 0) = 0)
       OR (c.typechk = 2 AND coalesce(c.stut, 0) = 2));
  PERFORM cash_trans_sanad(v_no, dat, sharhtt, stutt, bedt, p_ref);
  PERFORM cash_trans_line(idnaghd1, v_no, dat, bed1, bas1, sharh1, idkol1, idmoin1, idtafseal1, stut1, sstut, idcast1,
      0, idbank, yad1, idcuruser, idcurusernam, idpc, takh, tsh1, mand1, firstrec1, lastrec1, idvisitor1,
      monprice1, idtaf2_bas, price_arz_bas, salbon, sarmaya, pay, idsaz);
  PERFORM cash_trans_line(idnaghd2, v_no, dat, bed2, bas2, sharh2, idkol2, idmoin2, idtafseal2, stut2, sstut, idcast2,
      0, idbank, yad2, idcuruser, idcurusernam, idpc, takh, tsh2, mand2, firstrec2, lastrec2, idvisitor2,
      monprice2, idtaf2_bed, price_arz_bed, salbon, sarmaya, pay, idsaz);
  error := 0;
END $$;

-- payandresive, frmTranshesab (save with a cheque): @stut 1 a received cheque (from @idcastt, on
-- hand in the box), 2 a paid cheque (to @idcastt, drawn on bank @idtafseal) registered with the
-- voucher @ids and its two articles (credit line 1, debit line 2), both naming the cheque.
CREATE OR REPLACE FUNCTION transhesab2_sp(sh varchar DEFAULT NULL, mab numeric DEFAULT 0, nowdate timestamp DEFAULT NULL,
    paydate timestamp DEFAULT NULL, idcastt integer DEFAULT 0, sharh varchar DEFAULT NULL, bank varchar DEFAULT NULL,
    numfacto varchar DEFAULT NULL, totid bigint DEFAULT 0, stut integer DEFAULT 1, idbankt integer DEFAULT 0,
    idcstt integer DEFAULT 0, idfax integer DEFAULT 0, shhasab varchar DEFAULT NULL, travel boolean DEFAULT false,
    idtafseal integer DEFAULT 0, ids bigint DEFAULT 0, bedt numeric DEFAULT 0, bast numeric DEFAULT 0,
    dat timestamp DEFAULT NULL, stutt integer DEFAULT 0, sharhtt varchar DEFAULT NULL, naghdt integer DEFAULT 0,
    sumchkt integer DEFAULT 0, locktype integer DEFAULT 0, numfact varchar DEFAULT NULL, bas1 numeric DEFAULT 0,
    bas2 numeric DEFAULT 0, bed1 numeric DEFAULT 0, bed2 numeric DEFAULT 0, stut1 integer DEFAULT 0,
    stut2 integer DEFAULT 0, sharh1 varchar DEFAULT NULL, sharh2 varchar DEFAULT NULL, sstut1 integer DEFAULT 0,
    sstut2 integer DEFAULT 0, yad1 text DEFAULT NULL, yad2 text DEFAULT NULL, idcast1 integer DEFAULT 0,
    idcuruser integer DEFAULT 0, idcurusernam varchar DEFAULT NULL, lastrec1 integer DEFAULT 0, idchk integer DEFAULT 0,
    idkol1 integer DEFAULT 0, idkol2 integer DEFAULT 0, idmoin1 integer DEFAULT 0, idmoin2 integer DEFAULT 0,
    idtafseal1 integer DEFAULT 0, idtafseal2 integer DEFAULT 0, takh integer DEFAULT 0, mand1 numeric DEFAULT 0,
    mand2 numeric DEFAULT 0, tsh1 varchar DEFAULT NULL, tsh2 varchar DEFAULT NULL, idsanad bigint DEFAULT 0,
    idsaz integer DEFAULT 0, idbank integer DEFAULT 0, salbon integer DEFAULT 0, sarmaya boolean DEFAULT false,
    pay boolean DEFAULT false, idpc integer DEFAULT 0, lastrec2 integer DEFAULT 0, firstrec1 integer DEFAULT 0,
    firstrec2 integer DEFAULT 0, idvisitor1 integer DEFAULT 0, idvisitor2 integer DEFAULT 0, idcast2 integer DEFAULT 0,
    monprice1 numeric DEFAULT 0, monprice2 numeric DEFAULT 0, idtaf2_bas integer DEFAULT 0,
    idtaf2_bed integer DEFAULT 0, sh_sayad varchar DEFAULT NULL, price_arz_bed numeric DEFAULT 0,
    price_arz_bas numeric DEFAULT 0, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_no bigint := coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint);
        v_kind integer := CASE WHEN coalesce(stut, 1) = 2 THEN 2 ELSE 1 END;
        v_bank integer := coalesce(nullif(idtafseal, 0), nullif(idbankt, 0), nullif(idbank, 0), 0);
        v_chk integer;
BEGIN
  error := 1;
  IF v_no IS NULL OR coalesce(mab, 0) = 0 THEN RETURN; END IF;
  PERFORM cash_trans_sanad(v_no, dat, sharhtt, stutt, bedt, 0);
  v_chk := cash_trans_chk(v_no, v_kind, sh, mab, coalesce(nowdate, localtimestamp), paydate, idcastt, sharh, bank,
      coalesce(numfacto, v_no::text), totid, v_bank, idcstt, idfax, shhasab, travel, idtafseal, sh_sayad);
  PERFORM cash_trans_line(0, v_no, dat, bed1, bas1, sharh1, idkol1, idmoin1, idtafseal1, stut1, sstut1, idcast1,
      v_chk, CASE WHEN v_kind = 2 THEN v_bank ELSE 0 END, yad1, idcuruser, idcurusernam, idpc, takh, tsh1, mand1,
      firstrec1, lastrec1, idvisitor1, monprice1, idtaf2_bas, price_arz_bas, salbon, sarmaya, pay, idsaz);
  PERFORM cash_trans_line(0, v_no, dat, bed2, bas2, sharh2, idkol2, idmoin2, idtafseal2, stut2, sstut2, idcast2,
      v_chk, CASE WHEN v_kind = 2 THEN v_bank ELSE 0 END, yad2, idcuruser, idcurusernam, idpc, takh, tsh2, mand2,
      firstrec2, lastrec2, idvisitor2, monprice2, idtaf2_bed, price_arz_bed, salbon, sarmaya, pay, idsaz);
  error := 0;
END $$;

-- payandresive, frmTranshesab (edit with a cheque): voucher @ids saved again - articles @idnaghd1
-- (credit) and @idnaghd2 (debit) rewritten, its cheque of kind @stut rewritten or made
-- (@change_chktype 1: the voucher carried a cheque of the other kind, which goes).
CREATE OR REPLACE FUNCTION transhesab2_edit_sp(sh varchar DEFAULT NULL, mab numeric DEFAULT 0, nowdate timestamp DEFAULT NULL,
    paydate timestamp DEFAULT NULL, idcastt integer DEFAULT 0, sharh varchar DEFAULT NULL, bank varchar DEFAULT NULL,
    numfacto varchar DEFAULT NULL, totid bigint DEFAULT 0, stut integer DEFAULT 1, idbankt integer DEFAULT 0,
    idcstt integer DEFAULT 0, idfax integer DEFAULT 0, shhasab varchar DEFAULT NULL, travel boolean DEFAULT false,
    idtafseal integer DEFAULT 0, ids bigint DEFAULT 0, bedt numeric DEFAULT 0, bast numeric DEFAULT 0,
    dat timestamp DEFAULT NULL, stutt integer DEFAULT 0, sharhtt varchar DEFAULT NULL, naghdt integer DEFAULT 0,
    sumchkt integer DEFAULT 0, locktype integer DEFAULT 0, numfact varchar DEFAULT NULL, bas1 numeric DEFAULT 0,
    bas2 numeric DEFAULT 0, bed1 numeric DEFAULT 0, bed2 numeric DEFAULT 0, stut1 integer DEFAULT 0,
    stut2 integer DEFAULT 0, sharh1 varchar DEFAULT NULL, sharh2 varchar DEFAULT NULL, sstut1 integer DEFAULT 0,
    sstut2 integer DEFAULT 0, yad1 text DEFAULT NULL, yad2 text DEFAULT NULL, idcast1 integer DEFAULT 0,
    idcuruser integer DEFAULT 0, idcurusernam varchar DEFAULT NULL, lastrec1 integer DEFAULT 0, idchk integer DEFAULT 0,
    idkol1 integer DEFAULT 0, idkol2 integer DEFAULT 0, idmoin1 integer DEFAULT 0, idmoin2 integer DEFAULT 0,
    idtafseal1 integer DEFAULT 0, idtafseal2 integer DEFAULT 0, takh integer DEFAULT 0, mand1 numeric DEFAULT 0,
    mand2 numeric DEFAULT 0, tsh1 varchar DEFAULT NULL, tsh2 varchar DEFAULT NULL, idsanad bigint DEFAULT 0,
    idsaz integer DEFAULT 0, idbank integer DEFAULT 0, salbon integer DEFAULT 0, sarmaya boolean DEFAULT false,
    pay boolean DEFAULT false, idpc integer DEFAULT 0, lastrec2 integer DEFAULT 0, firstrec1 integer DEFAULT 0,
    firstrec2 integer DEFAULT 0, idvisitor1 integer DEFAULT 0, idvisitor2 integer DEFAULT 0,
    idnaghd1 bigint DEFAULT 0, idnaghd2 bigint DEFAULT 0, idcast2 integer DEFAULT 0,
    monprice1 numeric DEFAULT 0, monprice2 numeric DEFAULT 0, change_chktype integer DEFAULT 0,
    idtaf2_bas integer DEFAULT 0, idtaf2_bed integer DEFAULT 0, sh_sayad varchar DEFAULT NULL,
    price_arz_bed numeric DEFAULT 0, price_arz_bas numeric DEFAULT 0, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_no bigint := coalesce(nullif(ids, 0), nullif(trim(numfact), '')::bigint);
        v_kind integer := CASE WHEN coalesce(stut, 1) = 2 THEN 2 ELSE 1 END;
        v_bank integer := coalesce(nullif(idtafseal, 0), nullif(idbankt, 0), nullif(idbank, 0), 0);
        v_chk integer;
BEGIN
  error := 1;
  IF v_no IS NULL OR coalesce(mab, 0) = 0 THEN RETURN; END IF;
  DELETE FROM naghd n WHERE n.numfact = left(v_no::text, 10) AND n.id NOT IN (coalesce(idnaghd1, 0), coalesce(idnaghd2, 0));
  IF coalesce(change_chktype, 0) = 1 THEN
    DELETE FROM chk c WHERE c.numfact = v_no::integer AND coalesce(c.typechk, 1) <> v_kind;
  END IF;
  PERFORM cash_trans_sanad(v_no, dat, sharhtt, stutt, bedt, NULL);
  v_chk := cash_trans_chk(v_no, v_kind, sh, mab, coalesce(nowdate, localtimestamp), paydate, idcastt, sharh, bank,
      coalesce(numfacto, v_no::text), totid, v_bank, idcstt, idfax, shhasab, travel, idtafseal, sh_sayad);
  PERFORM cash_trans_line(idnaghd1, v_no, dat, bed1, bas1, sharh1, idkol1, idmoin1, idtafseal1, stut1, sstut1, idcast1,
      v_chk, CASE WHEN v_kind = 2 THEN v_bank ELSE 0 END, yad1, idcuruser, idcurusernam, idpc, takh, tsh1, mand1,
      firstrec1, lastrec1, idvisitor1, monprice1, idtaf2_bas, price_arz_bas, salbon, sarmaya, pay, idsaz);
  PERFORM cash_trans_line(idnaghd2, v_no, dat, bed2, bas2, sharh2, idkol2, idmoin2, idtafseal2, stut2, sstut2, idcast2,
      v_chk, CASE WHEN v_kind = 2 THEN v_bank ELSE 0 END, yad2, idcuruser, idcurusernam, idpc, takh, tsh2, mand2,
      firstrec2, lastrec2, idvisitor2, monprice2, idtaf2_bed, price_arz_bed, salbon, sarmaya, pay, idsaz);
  error := 0;
END $$;

ALTER TABLE tafseal ADD COLUMN IF NOT EXISTS credit_chk numeric(19,4) DEFAULT 0;

-- payandresive, frmTranshesab, bayclose (main.chk_cr): the credit left to party @idcast after
-- @mab more (mand_cr; negative = over the limit). @type 1 debt: the credit limit (tafseal.mab)
-- less its balance; 2 cheques: the cheque credit (credit_chk) less its received cheques not yet
-- collected. A party without a limit has no bound.
CREATE OR REPLACE FUNCTION chk_cr(idcast integer, mab numeric DEFAULT 0, type integer DEFAULT 1)
RETURNS TABLE(mand_cr numeric) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
DECLARE v_lim numeric; v_used numeric;
BEGIN
  IF type = 2 THEN
    SELECT coalesce(t.credit_chk, 0) INTO v_lim FROM tafseal t WHERE t.id = idcast;
    SELECT coalesce(sum(c.mab), 0) INTO v_used FROM chk c
     WHERE c.idcast = chk_cr.idcast AND coalesce(c.typechk, 1) = 1 AND coalesce(c.stut, 0) = 1;
  ELSE
    SELECT coalesce(t.mab, 0) INTO v_lim FROM tafseal t WHERE t.id = idcast;
    SELECT coalesce(sum(n.bed - n.bas), 0) INTO v_used FROM naghd n WHERE n.idtafseal = chk_cr.idcast;
  END IF;
  IF coalesce(v_lim, 0) <= 0 THEN
    RETURN QUERY SELECT 0::numeric;
  ELSE
    RETURN QUERY SELECT v_lim - v_used - coalesce(mab, 0);
  END IF;
END $$;

------------------------------------------------------------------------------------------------
-- Cheque reports: their kinds and orders (reportchk, reportchk_tz, reportchk_tz2, ReportTotChk)
-- and the cheque tables the ReportTot* forms total (dbo.Totchk and ReportTotChk's views)
------------------------------------------------------------------------------------------------

-- the cheque list views read the cheques with the columns added above (typechk ...)
CREATE OR REPLACE VIEW fn_chk AS SELECT * FROM chk;

-- the kinds' and orders' names are display texts and their sorttext an ORDER BY expression
DO $$
DECLARE t text;
BEGIN
  FOREACH t IN ARRAY ARRAY['reportchksort', 'reportchktzsort', 'reporttotchksort'] LOOP
    IF EXISTS (SELECT 1 FROM information_schema.columns c WHERE c.table_schema = current_schema()
                 AND c.table_name = t AND c.column_name = 'sortnam' AND c.data_type = 'integer') THEN
      EXECUTE format('ALTER TABLE %I ALTER COLUMN sortnam TYPE varchar(500), ALTER COLUMN sorttext TYPE varchar(500)', t);
    END IF;
  END LOOP;
END $$;

-- reportchk (over fn_chk() fn_chk joined to tafseal twice, so the filters name fn_chk): the first
-- kind adds no filter; kind 12 (cheques passed on) filters the party on idcstt instead of idcast.
INSERT INTO reportchktype (id, reportnam, filtertext)
  SELECT v.id, v.n, v.f FROM (VALUES
    (1, 'كليه چكها', '1 = 1'),
    (2, 'چكهاي دريافتني', 'fn_chk.typechk = 1'),
    (3, 'چكهاي دريافتني موجود در صندوق', 'fn_chk.typechk = 1 AND fn_chk.stut = 1 AND (fn_chk.idfax = 0 OR fn_chk.idfax IS NULL) AND (fn_chk.idkarpardaz = 0 OR fn_chk.idkarpardaz IS NULL)'),
    (4, 'چكهاي دريافتني در جريان وصول', 'fn_chk.typechk = 1 AND fn_chk.stut = 1 AND fn_chk.idfax > 0'),
    (5, 'چكهاي دريافتني نزد كارپرداز', 'fn_chk.typechk = 1 AND fn_chk.stut = 1 AND fn_chk.idkarpardaz > 0'),
    (6, 'چكهاي دريافتني وصول شده', 'fn_chk.typechk = 1 AND fn_chk.stut = 2'),
    (7, 'چكهاي دريافتني برگشتي', 'fn_chk.typechk = 1 AND fn_chk.stut = 4'),
    (8, 'چكهاي پرداختني', 'fn_chk.typechk = 2'),
    (9, 'چكهاي پرداختني پاس نشده', 'fn_chk.typechk = 2 AND fn_chk.stut = 2'),
    (10, 'چكهاي پرداختني پاس شده', 'fn_chk.typechk = 2 AND fn_chk.stut = 4'),
    (11, 'چكهاي پرداختني باطل شده', 'fn_chk.typechk = 2 AND fn_chk.stut = 5'),
    (12, 'چكهاي خرج شده نزد اشخاص', 'fn_chk.typechk = 1 AND fn_chk.stut = 3')) v(id, n, f)
  WHERE NOT EXISTS (SELECT 1 FROM reportchktype r WHERE r.id = v.id);

-- reportchk: orders of the list (columns of fn_chk and of the party, tafseal_2).
INSERT INTO reportchksort (id, sortnam, sorttext)
  SELECT v.id, v.n, v.t FROM (VALUES
    (1, 'تاريخ سررسيد', 'fn_chk.paydate'), (2, 'تاريخ ثبت', 'fn_chk.nowdate'), (3, 'مبلغ', 'fn_chk.mab'),
    (4, 'شماره سريال', 'fn_chk.sh'), (5, 'طرف حساب', 'tafseal_2.nam'), (6, 'بانك', 'fn_chk.bank'),
    (7, 'شماره ثبت', 'fn_chk.numfact')) v(id, n, t)
  WHERE NOT EXISTS (SELECT 1 FROM reportchksort r WHERE r.id = v.id);

-- reportchk_tz, reportchk_tz2: orders of the guarantee cheque list (chk_tz and the party tafseal_2).
INSERT INTO reportchktzsort (id, sortnam, sorttext)
  SELECT v.id, v.n, v.t FROM (VALUES
    (1, 'تاريخ ثبت', 'chk_tz.nowdate'), (2, 'مبلغ', 'chk_tz.mab'), (3, 'شماره سريال', 'chk_tz.sh'),
    (4, 'طرف حساب', 'tafseal_2.nam'), (5, 'بانك', 'chk_tz.bank')) v(id, n, t)
  WHERE NOT EXISTS (SELECT 1 FROM reportchktzsort r WHERE r.id = v.id);

-- ReportTotChk: kinds over dbo.Totchk (one view, so the filters name its columns); kinds 6 / 8
-- group by due date, 7 / 9 by date written, 10-14 read the views below (grouped by bank, by the
-- party a cheque was passed on to, by collecting bank, by petty-cash holder, returned cheques).
INSERT INTO reportchktottype (id, reportnam, filtertext)
  SELECT v.id, v.n, v.f FROM (VALUES
    (1, 'كليه چكها به تفكيك طرف حساب', '1 = 1'),
    (2, 'چكهاي دريافتني موجود به تفكيك طرف حساب', 'typechk = 1 AND stut = 1'),
    (3, 'چكهاي دريافتني وصول شده به تفكيك طرف حساب', 'typechk = 1 AND stut = 2'),
    (4, 'چكهاي پرداختني پاس نشده به تفكيك طرف حساب', 'typechk = 2 AND stut = 2'),
    (5, 'چكهاي پرداختني پاس شده به تفكيك طرف حساب', 'typechk = 2 AND stut = 4'),
    (6, 'چكهاي دريافتني موجود به تفكيك تاريخ سررسيد', 'typechk = 1 AND stut = 1'),
    (7, 'چكهاي دريافتني به تفكيك تاريخ ثبت', 'typechk = 1'),
    (8, 'چكهاي پرداختني پاس نشده به تفكيك تاريخ سررسيد', 'typechk = 2 AND stut = 2'),
    (9, 'چكهاي پرداختني به تفكيك تاريخ صدور', 'typechk = 2'),
    (10, 'چكهاي پرداختني به تفكيك بانك', 'typechk = 2'),
    (11, 'چكهاي خرج شده به تفكيك گيرنده', 'typechk = 1 AND stut = 3'),
    (12, 'چكهاي در جريان وصول به تفكيك بانك', 'typechk = 1 AND stut = 1'),
    (13, 'چكهاي نزد كارپرداز', 'typechk = 1 AND stut = 1'),
    (14, 'چكهاي برگشتي', 'typechk = 1 AND stut = 4')) v(id, n, f)
  WHERE NOT EXISTS (SELECT 1 FROM reportchktottype r WHERE r.id = v.id);

-- ReportTotChk: orders of the grouped list (by aggregates: the list shows nam twice, so a bare
-- nam would be ambiguous, and the date kinds group by a date).
INSERT INTO reporttotchksort (id, sortnam, sorttext)
  SELECT v.id, v.n, v.t FROM (VALUES
    (1, 'نام', 'MIN(nam)'), (2, 'تعداد چك', 'COUNT(mab)'), (3, 'مبلغ', 'SUM(mab)'),
    (4, 'تاريخ سررسيد', 'MIN(paydate)'), (5, 'تاريخ ثبت', 'MIN(nowdate)')) v(id, n, t)
  WHERE NOT EXISTS (SELECT 1 FROM reporttotchksort r WHERE r.id = v.id);

-- the party columns the cheque totals group by
ALTER TABLE tafseal ADD COLUMN IF NOT EXISTS tel varchar(500),
                    ADD COLUMN IF NOT EXISTS adr varchar(500),
                    ADD COLUMN IF NOT EXISTS fax varchar(500),
                    ADD COLUMN IF NOT EXISTS pricetype integer DEFAULT 1,
                    ADD COLUMN IF NOT EXISTS idgroup integer,
                    ADD COLUMN IF NOT EXISTS area_id integer,
                    ADD COLUMN IF NOT EXISTS maser_id integer,
                    ADD COLUMN IF NOT EXISTS cod_mali varchar(50),
                    ADD COLUMN IF NOT EXISTS cod_ag varchar(50);

-- dbo.Totchk was a table of amounts only; the forms read it as the cheques with their party
DO $$
BEGIN
  IF EXISTS (SELECT 1 FROM pg_class k JOIN pg_namespace s ON s.oid = k.relnamespace
              WHERE k.relname = 'totchk' AND k.relkind = 'r' AND s.nspname = current_schema()) THEN
    DROP TABLE totchk;
  END IF;
END $$;

-- ReportTotChk, ReportTotSales, ReportTotSales3, ReportTotLevel, ReportTotPursant, ReportTotVisitor,
-- ReportTotSud (dbo.Totchk): every cheque with its party's (idcast) name, address, phone, route, area.
CREATE OR REPLACE VIEW totchk AS
  SELECT c.id, c.typechk, c.sh, c.sh_sayad, c.mab, c.nowdate, c.paydate, c.passdate, c.exitdate, c.idcast, c.idbank, c.idts, c.idcstt, c.idfax, c.idkarpardaz, c.idtafseal, c.stut, c.fn_stut, c.lock, c.bank, c.faxbank, c.sharh, c.shhasab, c.numfact, c.numfacto, c.totid, c.idsanad, c.travel, c.yad,
         t.nam, t.unam, t.adr, t.tel, t.fax, m.maser_nam AS maser, a.area_nam AS area, t.pricetype, t.cod_mali, t.cod_ag, t.idgroup
  FROM chk c LEFT JOIN tafseal t ON t.id = c.idcast
  LEFT JOIN maser m ON m.id = t.maser_id LEFT JOIN area a ON a.id = t.area_id;
-- ReportTotChk kind 10 (dbo.TotChkBank_v): the cheques with their bank as the party.
CREATE OR REPLACE VIEW totchkbank_v AS
  SELECT c.id, c.typechk, c.sh, c.sh_sayad, c.mab, c.nowdate, c.paydate, c.passdate, c.exitdate, c.idcast, c.idbank, c.idts, c.idcstt, c.idfax, c.idkarpardaz, c.idtafseal, c.stut, c.fn_stut, c.lock, c.bank, c.faxbank, c.sharh, c.shhasab, c.numfact, c.numfacto, c.totid, c.idsanad, c.travel, c.yad,
         t.nam, t.unam, t.adr, t.tel, t.fax, m.maser_nam AS maser, a.area_nam AS area, t.pricetype, t.cod_mali, t.cod_ag, t.idgroup
  FROM chk c LEFT JOIN tafseal t ON t.id = c.idbank
  LEFT JOIN maser m ON m.id = t.maser_id LEFT JOIN area a ON a.id = t.area_id
  WHERE coalesce(c.idbank, 0) <> 0;
-- ReportTotChk kind 11 (dbo.TotChkCstt_v): the cheques passed on, with the party they went to.
CREATE OR REPLACE VIEW totchkcstt_v AS
  SELECT c.id, c.typechk, c.sh, c.sh_sayad, c.mab, c.nowdate, c.paydate, c.passdate, c.exitdate, c.idcast, c.idbank, c.idts, c.idcstt, c.idfax, c.idkarpardaz, c.idtafseal, c.stut, c.fn_stut, c.lock, c.bank, c.faxbank, c.sharh, c.shhasab, c.numfact, c.numfacto, c.totid, c.idsanad, c.travel, c.yad,
         t.nam, t.unam, t.adr, t.tel, t.fax, m.maser_nam AS maser, a.area_nam AS area, t.pricetype, t.cod_mali, t.cod_ag, t.idgroup
  FROM chk c LEFT JOIN tafseal t ON t.id = c.idcstt
  LEFT JOIN maser m ON m.id = t.maser_id LEFT JOIN area a ON a.id = t.area_id
  WHERE coalesce(c.idcstt, 0) <> 0;
-- ReportTotChk kind 12 (dbo.TotChkfax_v): the cheques deposited for collection, with the collecting bank.
CREATE OR REPLACE VIEW totchkfax_v AS
  SELECT c.id, c.typechk, c.sh, c.sh_sayad, c.mab, c.nowdate, c.paydate, c.passdate, c.exitdate, c.idcast, c.idbank, c.idts, c.idcstt, c.idfax, c.idkarpardaz, c.idtafseal, c.stut, c.fn_stut, c.lock, c.bank, c.faxbank, c.sharh, c.shhasab, c.numfact, c.numfacto, c.totid, c.idsanad, c.travel, c.yad,
         t.nam, t.unam, t.adr, t.tel, t.fax, m.maser_nam AS maser, a.area_nam AS area, t.pricetype, t.cod_mali, t.cod_ag, t.idgroup
  FROM chk c LEFT JOIN tafseal t ON t.id = c.idfax
  LEFT JOIN maser m ON m.id = t.maser_id LEFT JOIN area a ON a.id = t.area_id
  WHERE coalesce(c.idfax, 0) <> 0;
-- ReportTotChk kind 13 (dbo.TotChkKarpardaz_v): the cheques with a petty-cash holder, with the holder.
CREATE OR REPLACE VIEW totchkkarpardaz_v AS
  SELECT c.id, c.typechk, c.sh, c.sh_sayad, c.mab, c.nowdate, c.paydate, c.passdate, c.exitdate, c.idcast, c.idbank, c.idts, c.idcstt, c.idfax, c.idkarpardaz, c.idtafseal, c.stut, c.fn_stut, c.lock, c.bank, c.faxbank, c.sharh, c.shhasab, c.numfact, c.numfacto, c.totid, c.idsanad, c.travel, c.yad,
         t.nam, t.unam, t.adr, t.tel, t.fax, m.maser_nam AS maser, a.area_nam AS area, t.pricetype, t.cod_mali, t.cod_ag, t.idgroup
  FROM chk c LEFT JOIN tafseal t ON t.id = c.idkarpardaz
  LEFT JOIN maser m ON m.id = t.maser_id LEFT JOIN area a ON a.id = t.area_id
  WHERE coalesce(c.idkarpardaz, 0) <> 0;
-- ReportTotChk kind 14 (dbo.TotChkBargashti_v): the returned cheques with their drawer.
CREATE OR REPLACE VIEW totchkbargashti_v AS
  SELECT c.id, c.typechk, c.sh, c.sh_sayad, c.mab, c.nowdate, c.paydate, c.passdate, c.exitdate, c.idcast, c.idbank, c.idts, c.idcstt, c.idfax, c.idkarpardaz, c.idtafseal, c.stut, c.fn_stut, c.lock, c.bank, c.faxbank, c.sharh, c.shhasab, c.numfact, c.numfacto, c.totid, c.idsanad, c.travel, c.yad,
         t.nam, t.unam, t.adr, t.tel, t.fax, m.maser_nam AS maser, a.area_nam AS area, t.pricetype, t.cod_mali, t.cod_ag, t.idgroup
  FROM chk c LEFT JOIN tafseal t ON t.id = c.idcast
  LEFT JOIN maser m ON m.id = t.maser_id LEFT JOIN area a ON a.id = t.area_id
  WHERE coalesce(c.typechk, 1) = 1 AND c.stut = 4;

------------------------------------------------------------------------------------------------
-- Re-posting paid-cheque operations (frmchk_pardakhti_fn_edit) and other single-article posts
------------------------------------------------------------------------------------------------

-- run_sp.run_sp_add_to_naghd (frmchk_pardakhti_fn_edit and the forms posting one article at a
-- time): one article of voucher @numfact; its header is made when the voucher has none, else
-- its total follows the articles.
CREATE OR REPLACE FUNCTION add_to_naghd(numfact varchar, bas numeric DEFAULT 0, bed numeric DEFAULT 0,
    dat timestamp DEFAULT NULL, stut integer DEFAULT 0, sharh varchar DEFAULT NULL, sstut integer DEFAULT 0,
    yad text DEFAULT NULL, idcast integer DEFAULT 0, idcuruser integer DEFAULT 0, curusernam varchar DEFAULT NULL,
    lastrec integer DEFAULT 0, idchk integer DEFAULT 0, idkol integer DEFAULT 0, idmoin integer DEFAULT 0,
    idtafseal integer DEFAULT 0, takh numeric DEFAULT 0, mand numeric DEFAULT 0, tsh varchar DEFAULT NULL,
    idsanad bigint DEFAULT 0, idsaz integer DEFAULT 0, idbank integer DEFAULT 0, salbon integer DEFAULT 0,
    sarmaya boolean DEFAULT false, pay boolean DEFAULT false, idpc integer DEFAULT 0, radifid integer DEFAULT 0,
    firstrec integer DEFAULT 0, idvisitor integer DEFAULT 0) RETURNS void
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_no bigint := nullif(trim(numfact), '')::bigint; v_dat timestamp := coalesce(dat, localtimestamp); v_id integer;
BEGIN
  IF v_no IS NULL THEN RETURN; END IF;
  IF NOT EXISTS (SELECT 1 FROM sanad s WHERE s.idsanad = v_no) THEN
    PERFORM cash_sanad_put(v_no, v_dat, sharh, stut, 0);
  END IF;
  -- @mand / @tsh: the account's running balance after the article and its side (بدهكار / بستانكار)
  v_id := cash_naghd_add(v_no, v_dat, bed, bas, sharh, idkol, nullif(idmoin, 0), nullif(idtafseal, 0), stut, sstut,
      idcast, idchk, idbank, nullif(trim(yad), ''), idcuruser, curusernam, idpc, round(coalesce(takh, 0))::integer,
      coalesce(tsh, ''), v_no, NULL, mand);
  UPDATE naghd n SET lastrec = coalesce(lastrec, 0), firstrec = coalesce(firstrec, 0), idvisitor = coalesce(idvisitor, 0),
         idsaz = coalesce(idsaz, 0), salbon = coalesce(salbon, 0), sarmaya = coalesce(sarmaya, false),
         pay = coalesce(pay, false), radifid = coalesce(nullif(radifid, 0), n.radifid)
   WHERE n.id = v_id;
  UPDATE sanad s SET sumsanad = (SELECT coalesce(sum(x.bed), 0) FROM naghd x WHERE x.numfact = left(v_no::text, 10))
   WHERE s.idsanad = v_no;
END $$;

-- run_sp.lt2 (frmchk_pardakhti_fn_edit, last): the kept balance of party @idcast (lasttot) set to
-- @mand on side @tsh as of @dat; @error 0 when done.
CREATE OR REPLACE FUNCTION lt2_sp(idcast integer, mand numeric DEFAULT 0, tsh varchar DEFAULT NULL,
    dat timestamp DEFAULT NULL, OUT error integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE lasttot l SET mand = lt2_sp.mand, tsh = lt2_sp.tsh, dat = coalesce(lt2_sp.dat, localtimestamp)
   WHERE l.idcast = lt2_sp.idcast;
  IF NOT FOUND THEN
    INSERT INTO lasttot (idcast, mand, tsh, dat, mab) VALUES (idcast, mand, tsh, coalesce(dat, localtimestamp), 0);
  END IF;
  error := 0;
END $$;

-- main.chksereal (payandresive, frmTranshesab, haz, tfbts, tfbtb, when cheque serials are checked):
-- c = how many cheque books of bank @id hold leaf @a.
CREATE OR REPLACE FUNCTION chksereal_sp(id integer, a bigint) RETURNS TABLE(c integer) LANGUAGE sql STABLE AS $$
  SELECT count(*)::integer FROM chkbook b WHERE b.idbank = chksereal_sp.id AND chksereal_sp.a BETWEEN b.serial1 AND b.serial2
$$;
