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
-- DATEDIFF and DATEADD, with T-SQL's date parts (the provider quotes the part).
CREATE OR REPLACE FUNCTION datediff(part text, a timestamp, b timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE WHEN lower(part) IN ('yyyy','yy','year') THEN (extract(year FROM b) - extract(year FROM a))::int
              WHEN lower(part) IN ('mm','m','month') THEN ((extract(year FROM b) - extract(year FROM a)) * 12 + extract(month FROM b) - extract(month FROM a))::int
              ELSE b::date - a::date END $$;
CREATE OR REPLACE FUNCTION dateadd(part text, n int, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT d + CASE WHEN lower(part) IN ('yyyy','yy','year') THEN make_interval(years => n)
                  WHEN lower(part) IN ('mm','m','month') THEN make_interval(months => n)
                  ELSE make_interval(days => n) END $$;
-- ISNULL: the first value unless null; a bit (boolean) column also takes 0 or 1 as its default.
CREATE OR REPLACE FUNCTION isnull(a anycompatible, b anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE(a, b)';
CREATE OR REPLACE FUNCTION isnull(a boolean, b integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE(a, b <> 0)';
