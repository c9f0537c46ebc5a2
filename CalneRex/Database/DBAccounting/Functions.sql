-- Functions of the financial database that the raw SQL in the program and the procedures call.
-- Run after Tables.sql, before the Procedures/*.sql files.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- Splits a separated list ('3,7,12') into rows; the column is ITEMS (SYS_Split_STR_Result).
CREATE FUNCTION [dbo].[SYS_Split_STR] (@List nvarchar(max), @Separator nvarchar(10))
RETURNS @Result TABLE (ITEMS nvarchar(max))
AS
BEGIN
    DECLARE @Start int = 1, @End int, @Len int = LEN(@Separator + N'x') - 1;
    IF @List IS NULL RETURN;
    WHILE 1 = 1
    BEGIN
        SET @End = CHARINDEX(@Separator, @List, @Start);
        IF @End = 0
        BEGIN
            IF LTRIM(RTRIM(SUBSTRING(@List, @Start, LEN(@List + N'x') - @Start))) <> N''
                INSERT INTO @Result (ITEMS) VALUES (LTRIM(RTRIM(SUBSTRING(@List, @Start, LEN(@List + N'x') - @Start))));
            BREAK;
        END
        IF LTRIM(RTRIM(SUBSTRING(@List, @Start, @End - @Start))) <> N''
            INSERT INTO @Result (ITEMS) VALUES (LTRIM(RTRIM(SUBSTRING(@List, @Start, @End - @Start))));
        SET @Start = @End + @Len;
    END
    RETURN;
END
GO

-- Writes the Arabic Yeh and Kaf (and Alef Maksura) as the Persian letters, so text typed with
-- either keyboard compares equal.
CREATE FUNCTION [dbo].[fnCorrectYeKe] (@Text nvarchar(max))
RETURNS nvarchar(max)
AS
BEGIN
    RETURN REPLACE(REPLACE(REPLACE(@Text, NCHAR(1610), NCHAR(1740)), NCHAR(1609), NCHAR(1740)), NCHAR(1603), NCHAR(1705));
END
GO

-- A Gregorian date as a Persian (solar hijri) date 'yyyy/MM/dd', the form the program compares
-- and shows. Arithmetic of the 33-year cycle; NULL gives NULL.
CREATE FUNCTION [dbo].[UPD_Gregorian_To_Persian] (@Date date)
RETURNS nvarchar(10)
AS
BEGIN
    IF @Date IS NULL RETURN NULL;
    DECLARE @gy int = YEAR(@Date), @gm int = MONTH(@Date), @gd int = DAY(@Date);
    DECLARE @gy2 int = CASE WHEN @gm > 2 THEN @gy + 1 ELSE @gy END;
    DECLARE @days int = 355666 + 365 * @gy + (@gy2 + 3) / 4 - (@gy2 + 99) / 100 + (@gy2 + 399) / 400 + @gd
        + CASE @gm WHEN 1 THEN 0 WHEN 2 THEN 31 WHEN 3 THEN 59 WHEN 4 THEN 90 WHEN 5 THEN 120 WHEN 6 THEN 151
                   WHEN 7 THEN 181 WHEN 8 THEN 212 WHEN 9 THEN 243 WHEN 10 THEN 273 WHEN 11 THEN 304 ELSE 334 END;
    DECLARE @jy int = -1595 + 33 * (@days / 12053), @jm int, @jd int;
    SET @days = @days % 12053;
    SET @jy = @jy + 4 * (@days / 1461);
    SET @days = @days % 1461;
    IF @days > 365
    BEGIN
        SET @jy = @jy + (@days - 1) / 365;
        SET @days = (@days - 1) % 365;
    END
    IF @days < 186
    BEGIN
        SET @jm = 1 + @days / 31;
        SET @jd = 1 + @days % 31;
    END
    ELSE
    BEGIN
        SET @jm = 7 + (@days - 186) / 30;
        SET @jd = 1 + (@days - 186) % 30;
    END
    RETURN CAST(@jy AS nvarchar(4)) + N'/' + RIGHT(N'0' + CAST(@jm AS nvarchar(2)), 2) + N'/' + RIGHT(N'0' + CAST(@jd AS nvarchar(2)), 2);
END
GO

-- The same Persian date; the name the last-voucher query uses.
CREATE FUNCTION [dbo].[UDF_GetShamsiDate] (@Date date)
RETURNS nvarchar(10)
AS
BEGIN
    RETURN [dbo].[UPD_Gregorian_To_Persian](@Date);
END
GO

-- An amount with thousands separators ('1,250,000'), for printed texts.
CREATE FUNCTION [dbo].[SYS_AttachCamma] (@Amount money)
RETURNS nvarchar(50)
AS
BEGIN
    RETURN REPLACE(CONVERT(nvarchar(50), @Amount, 1), N'.00', N'');
END
GO

-- The id of the lookup of a type whose value is the given text (Yeh/Kaf written either way).
CREATE FUNCTION [dbo].[fnLookupID] (@LookupType int, @LookupValue nvarchar(2000))
RETURNS int
AS
BEGIN
    RETURN (SELECT TOP (1) LookupID FROM dbo.[Lookup]
            WHERE LookupType = @LookupType AND ISNULL(IsDeleted, 0) = 0
              AND [dbo].[fnCorrectYeKe](LookupValue) = [dbo].[fnCorrectYeKe](@LookupValue)
            ORDER BY LookupID);
END
GO

-- The heading of a given level (1 group, 2 total, 3 certain, 4 details 1, 5 details 2) above an
-- account, or the account itself when it is of that level: walks up ParentID.
CREATE FUNCTION [dbo].[GetAccountHeadingOfType] (@AccountHeaddingsID int, @AccountHeaddingTypeID int)
RETURNS TABLE
AS
RETURN
(
    WITH Up AS
    (
        SELECT AccountHeaddingsID, ParentID, AccountHeaddingTypeID, 0 AS Depth
        FROM dbo.AccountHeaddings WHERE AccountHeaddingsID = @AccountHeaddingsID
        UNION ALL
        SELECT p.AccountHeaddingsID, p.ParentID, p.AccountHeaddingTypeID, u.Depth + 1
        FROM dbo.AccountHeaddings p JOIN Up u ON p.AccountHeaddingsID = u.ParentID
        WHERE u.AccountHeaddingTypeID > @AccountHeaddingTypeID AND u.Depth < 10
    )
    SELECT a.AccountHeaddingsID, a.Code, a.FullCode, a.Name, a.AccountHeaddingTypeID, a.TotalAccountType,
           a.TotalAccountNature, a.ParentID, a.GuildID, a.IsActive, a.IsDeleted, a.IsReal
    FROM Up JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = Up.AccountHeaddingsID
    WHERE Up.AccountHeaddingTypeID = @AccountHeaddingTypeID
);
GO

-- The total (level 2) heading of an account (GetTotalOfAccountHeading_Result).
CREATE FUNCTION [dbo].[GetTotalOfAccountHeading] (@AccountHeaddingsID int)
RETURNS TABLE
AS
RETURN (SELECT * FROM [dbo].[GetAccountHeadingOfType](@AccountHeaddingsID, 2));
GO

-- The certain (level 3) heading of an account (GetCertainOfAccountHeading_Result).
CREATE FUNCTION [dbo].[GetCertainOfAccountHeading] (@AccountHeaddingsID int)
RETURNS TABLE
AS
RETURN (SELECT * FROM [dbo].[GetAccountHeadingOfType](@AccountHeaddingsID, 3));
GO

-- The details 1 (level 4) heading of an account (GetDetailOfAccountHeading_Result).
CREATE FUNCTION [dbo].[GetDetailOfAccountHeading] (@AccountHeaddingsID int)
RETURNS TABLE
AS
RETURN (SELECT * FROM [dbo].[GetAccountHeadingOfType](@AccountHeaddingsID, 4));
GO

-- An account and every heading above it (its ParentID chain), so a posting to a details account
-- counts for the certain, total and group headings over it.
CREATE FUNCTION [dbo].[AccountHeadingAncestors] (@AccountHeaddingsID int)
RETURNS TABLE
AS
RETURN
(
    WITH Up AS
    (
        SELECT AccountHeaddingsID, ParentID, 0 AS Depth
        FROM dbo.AccountHeaddings WHERE AccountHeaddingsID = @AccountHeaddingsID
        UNION ALL
        SELECT p.AccountHeaddingsID, p.ParentID, u.Depth + 1
        FROM dbo.AccountHeaddings p JOIN Up u ON p.AccountHeaddingsID = u.ParentID
        WHERE u.Depth < 10
    )
    SELECT AccountHeaddingsID, Depth FROM Up
);
GO

-- A salary time as the pay slip shows it: days, hours and minutes ('2 روز و 3 ساعت و 15 دقیقه');
-- minutes over 60 are carried into the hours, parts that are 0 are left out, all 0 gives '0'.
CREATE FUNCTION [dbo].[fn_GetSalaryTime] (@Day int, @Hour int, @Minute int)
RETURNS nvarchar(100)
AS
BEGIN
    DECLARE @d int = ISNULL(@Day, 0), @m int = ISNULL(@Hour, 0) * 60 + ISNULL(@Minute, 0);
    DECLARE @h int = @m / 60;
    SET @m = @m % 60;
    DECLARE @Text nvarchar(100) =
        CASE WHEN @d <> 0 THEN CAST(@d AS nvarchar(10)) + N' روز' ELSE N'' END
        + CASE WHEN @h <> 0 THEN CASE WHEN @d <> 0 THEN N' و ' ELSE N'' END + CAST(@h AS nvarchar(10)) + N' ساعت' ELSE N'' END
        + CASE WHEN @m <> 0 THEN CASE WHEN @d <> 0 OR @h <> 0 THEN N' و ' ELSE N'' END + CAST(@m AS nvarchar(10)) + N' دقیقه' ELSE N'' END;
    RETURN CASE WHEN @Text = N'' THEN N'0' ELSE @Text END;
END
GO

-- What a membership payment was paid with, for its receipt: @Type 3 the payment methods (lookup
-- values, e.g. cheque, cash slip), @Type 2 their numbers (a cheque's number, else the payment
-- number), joined with commas; any other type gives NULL. @BusinessLicenseID limits it to the
-- licence's payment (NULL or 0: no limit).
CREATE FUNCTION [dbo].[fn_GetPaymentsInfo] (@Type int, @BusinessLicenseID int, @MembershipPaymentID int)
RETURNS nvarchar(max)
AS
BEGIN
    DECLARE @Result nvarchar(max);
    IF @Type NOT IN (2, 3)
        RETURN NULL;
    SELECT @Result = COALESCE(@Result + N', ', N'') +
                     CASE WHEN @Type = 3 THEN ISNULL(l.LookupValue, N'')
                          ELSE ISNULL(COALESCE(NULLIF(c.ChequeNo, N''), cg.ChequeGroupNumber, m.PaymentNumber), N'') END
    FROM dbo.MembershipPaymentMethods m
    JOIN dbo.MembershipPayment p ON p.MembershipPaymentID = m.MembershipPaymentID
    LEFT JOIN dbo.[Lookup] l ON l.LookupID = m.PaymentTypeLID
    LEFT JOIN dbo.Cheque c ON c.ChequeID = m.ChequeID
    LEFT JOIN dbo.ChequeGroup cg ON cg.ChequeGroupID = c.ChequeGroupID
    WHERE m.MembershipPaymentID = @MembershipPaymentID AND ISNULL(m.IsDeleted, 0) = 0
      AND (ISNULL(@BusinessLicenseID, 0) = 0 OR p.BusinessLicenseID = @BusinessLicenseID)
    ORDER BY m.MembershipPaymentMethodsId;
    RETURN @Result;
END
GO
