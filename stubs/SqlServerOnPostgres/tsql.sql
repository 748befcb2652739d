-- Part of the SQL Server stand-in (see TSqlOnPostgres.cs): what T-SQL does that PostgreSQL lacks.
-- String concatenation with +, as T-SQL writes it ('%' + @Name + '%').
CREATE OR REPLACE FUNCTION tsql_concat(a text, b text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT a || b';
DO $$ BEGIN
  CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_concat);
EXCEPTION WHEN duplicate_function THEN NULL; END $$;
-- SQL Server converts a string parameter to the type of the column it is stored in.
DO $$ DECLARE t text; BEGIN
  FOREACH t IN ARRAY ARRAY['integer','bigint','numeric','boolean','timestamp','date'] LOOP
    BEGIN
      EXECUTE format('CREATE CAST (text AS %s) WITH INOUT AS ASSIGNMENT', t);
    EXCEPTION WHEN duplicate_object THEN NULL; END;
  END LOOP;
END $$;
-- DATEDIFF(mm, a, b): the number of month (yy: year, dd: day) boundaries between a and b (the part name is quoted by TSqlOnPostgres.cs).
CREATE OR REPLACE FUNCTION datediff(part text, a timestamptz, b timestamptz) RETURNS int LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower(part)
    WHEN 'yy' THEN (extract(year FROM b) - extract(year FROM a))::int
    WHEN 'dd' THEN (b::date - a::date)
    ELSE ((extract(year FROM b) - extract(year FROM a)) * 12 + extract(month FROM b) - extract(month FROM a))::int END $$;
