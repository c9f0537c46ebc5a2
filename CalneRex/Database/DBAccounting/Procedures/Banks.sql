-- Bank procedures of the financial database: banks, the guild's bank accounts, the column layout
-- of a bank account's statement spreadsheet, PC-POS card-reader transactions and electronic
-- (link) payments. Rows are never removed: IsDeleted = 1 marks them deleted.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- Every bank that is not deleted.
CREATE PROCEDURE [dbo].[spBankLoad]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT BankID, Title, GuildID, Description, IsDeleted, ModifiedDate, IsActive
    FROM dbo.Bank
    WHERE ISNULL(IsDeleted, 0) = 0
    ORDER BY Title;
END
GO

-- Adds a bank; its id comes back in @bankid.
CREATE PROCEDURE [dbo].[spBankInsert]
    @Title nvarchar(500),
    @GuildID int,
    @Description nvarchar(max),
    @IsActive bit,
    @bankid int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.Bank (Title, GuildID, Description, IsDeleted, IsActive, ModifiedDate)
    VALUES (@Title, @GuildID, @Description, 0, @IsActive, GETDATE());
    SET @bankid = SCOPE_IDENTITY();
END
GO

-- Changes a bank.
CREATE PROCEDURE [dbo].[spBankUpdate]
    @BankID int,
    @Title nvarchar(500),
    @GuildID int,
    @Description nvarchar(max),
    @IsActive bit
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.Bank
    SET Title = @Title, GuildID = @GuildID, Description = @Description, IsActive = @IsActive, ModifiedDate = GETDATE()
    WHERE BankID = @BankID;
END
GO

-- Marks a bank deleted. @Done is 1, or -2 when a bank account or a cheque uses it, -1 when it is a
-- bank the database came with (no guild of its own).
CREATE PROCEDURE [dbo].[spBankDelete]
    @BankID int,
    @Done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET @Done =
        CASE
            WHEN EXISTS (SELECT 1 FROM dbo.BankAccount WHERE BankID = @BankID AND ISNULL(IsDeleted, 0) = 0)
              OR EXISTS (SELECT 1 FROM dbo.Cheque WHERE DraweeID = @BankID AND ISNULL(IsDeleted, 0) = 0) THEN -2
            WHEN EXISTS (SELECT 1 FROM dbo.Bank WHERE BankID = @BankID AND ISNULL(GuildID, 0) <= 0) THEN -1
            ELSE 1
        END;
    IF @Done = 1
        UPDATE dbo.Bank SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE BankID = @BankID;
END
GO

-- Every bank account that is not deleted, with its bank, type (lookup) and heading.
CREATE PROCEDURE [dbo].[spBankAccountLoad]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ba.BankAccountID, ba.BankID, b.Title AS BankName, ba.GuildID, ba.BranchName, ba.BranchCode, ba.PhoneNumber, ba.Address,
           ba.AccountNumber, ba.AccountTypeID, t.LookupValue AS AccountType, ba.InitialCash, ba.ConnectedToPos, ba.ConnectedToVPos,
           ba.AccountHeadingID, a.FullCode + N' - ' + a.Name AS DetailesAccountHeading, ba.IsActive
    FROM dbo.BankAccount ba
    LEFT JOIN dbo.Bank b ON b.BankID = ba.BankID
    LEFT JOIN dbo.[Lookup] t ON t.LookupID = ba.AccountTypeID
    LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = ba.AccountHeadingID
    WHERE ISNULL(ba.IsDeleted, 0) = 0
    ORDER BY b.Title, ba.AccountNumber;
END
GO

-- Adds a bank account; its id comes back in @ID.
CREATE PROCEDURE [dbo].[spBankAccountInsert]
    @BankID int,
    @GuildID int,
    @BranchName nvarchar(500),
    @BranchCode nvarchar(50),
    @PhoneNumber nvarchar(50),
    @Address nvarchar(max),
    @AccountNumber nvarchar(50),
    @AccountTypeID int,
    @InitialCash decimal(18, 2),
    @ConnectedToPos bit,
    @ConnectedToVPos bit,
    @AccountHeadingID int,
    @IsActive bit,
    @ID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.BankAccount (BankID, GuildID, BranchName, BranchCode, PhoneNumber, Address, AccountNumber, AccountTypeID, InitialCash,
                                 ConnectedToPos, ConnectedToVPos, AccountHeadingID, IsActive, IsDeleted, ModifiedDate)
    VALUES (@BankID, @GuildID, @BranchName, @BranchCode, @PhoneNumber, @Address, @AccountNumber, @AccountTypeID, @InitialCash,
            @ConnectedToPos, @ConnectedToVPos, NULLIF(@AccountHeadingID, 0), @IsActive, 0, GETDATE());
    SET @ID = SCOPE_IDENTITY();
END
GO

-- Changes a bank account; @ID is its id, or -1 when there is no such account.
CREATE PROCEDURE [dbo].[spBankAccountUpdate]
    @BankAccountID int,
    @BankID int,
    @GuildID int,
    @BranchName nvarchar(500),
    @BranchCode nvarchar(50),
    @PhoneNumber nvarchar(50),
    @Address nvarchar(max),
    @AccountNumber nvarchar(50),
    @AccountTypeID int,
    @InitialCash decimal(18, 2),
    @ConnectedToPos bit,
    @ConnectedToVPos bit,
    @AccountHeadingID int,
    @IsActive bit,
    @ID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.BankAccount
    SET BankID = @BankID, GuildID = @GuildID, BranchName = @BranchName, BranchCode = @BranchCode, PhoneNumber = @PhoneNumber,
        Address = @Address, AccountNumber = @AccountNumber, AccountTypeID = @AccountTypeID, InitialCash = @InitialCash,
        ConnectedToPos = @ConnectedToPos, ConnectedToVPos = @ConnectedToVPos, AccountHeadingID = NULLIF(@AccountHeadingID, 0),
        IsActive = @IsActive, ModifiedDate = GETDATE()
    WHERE BankAccountID = @BankAccountID;
    SET @ID = CASE WHEN @@ROWCOUNT > 0 THEN @BankAccountID ELSE -1 END;
END
GO

-- Marks a bank account deleted and returns 1 as one row, or -2 when a cheque book, a payment or
-- a pay-in method uses it.
CREATE PROCEDURE [dbo].[spBankAccountDelete]
    @BankAccountID int
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.ChequeGroup WHERE BankAccountID = @BankAccountID)
       OR EXISTS (SELECT 1 FROM dbo.MembershipPayment WHERE BankAccountID = @BankAccountID AND ISNULL(IsDeleted, 0) = 0)
       OR EXISTS (SELECT 1 FROM dbo.MembershipPaymentMethods WHERE BankAccountID = @BankAccountID AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SELECT -2 AS Result;
        RETURN;
    END
    UPDATE dbo.BankAccount SET IsDeleted = 1, ModifiedDate = GETDATE() WHERE BankAccountID = @BankAccountID;
    SELECT 1 AS Result;
END
GO

-- The active bank accounts a cheque book can belong to: current accounts (type whose value names
-- a current account), or every active account when none has such a type.
CREATE PROCEDURE [dbo].[spLoadBankAccountByType]
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Accounts TABLE (BankAccountID int, AccountName nvarchar(600), IsCurrent bit);
    INSERT INTO @Accounts
    SELECT ba.BankAccountID, ISNULL(b.Title, N'') + N' [' + ISNULL(ba.AccountNumber, N'') + N']',
           CASE WHEN [dbo].[fnCorrectYeKe](t.LookupValue) LIKE N'%' + [dbo].[fnCorrectYeKe](N'جاری') + N'%' THEN 1 ELSE 0 END
    FROM dbo.BankAccount ba
    LEFT JOIN dbo.Bank b ON b.BankID = ba.BankID
    LEFT JOIN dbo.[Lookup] t ON t.LookupID = ba.AccountTypeID
    WHERE ISNULL(ba.IsDeleted, 0) = 0 AND ISNULL(ba.IsActive, 0) = 1;
    SELECT BankAccountID, AccountName
    FROM @Accounts
    WHERE IsCurrent = 1 OR NOT EXISTS (SELECT 1 FROM @Accounts WHERE IsCurrent = 1)
    ORDER BY AccountName;
END
GO

-- Keeps the statement spreadsheet layout of bank account @BankAccountID (one per account: an
-- earlier layout is replaced).
CREATE PROCEDURE [dbo].[spBanckExcellSettingInsert]
    @ColDateAdr nvarchar(500),
    @ColDateText nvarchar(max),
    @ColCreditAdr nvarchar(500),
    @ColCreditText nvarchar(max),
    @ColDebitAdr nvarchar(500),
    @ColDebitText nvarchar(max),
    @ColPaymentNumAdr nvarchar(500),
    @ColPaymentNumText nvarchar(max),
    @ColChequeAdr nvarchar(500),
    @ColChequeText nvarchar(max),
    @ColDescAdr nvarchar(max),
    @ColDescText nvarchar(max),
    @BankAccountID int
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM dbo.BackExcellSetting WHERE BankAccountID = @BankAccountID;
    INSERT INTO dbo.BackExcellSetting (BankAccountID, ColDateAdr, ColDateText, ColCreditAdr, ColCreditText, ColDebitAdr, ColDebitText,
                                       ColPaymentNumAdr, ColPaymentNumText, ColChequeAdr, ColChequeText, ColDescAdr, ColDescText)
    VALUES (@BankAccountID, @ColDateAdr, @ColDateText, @ColCreditAdr, @ColCreditText, @ColDebitAdr, @ColDebitText,
            @ColPaymentNumAdr, @ColPaymentNumText, @ColChequeAdr, @ColChequeText, @ColDescAdr, @ColDescText);
END
GO

-- Records a PC-POS (card reader) transaction as the terminal answered it; its id comes back in
-- @TransactionPocPcID.
CREATE PROCEDURE [dbo].[SpInsertTransactionPocPc]
    @PosPcType int,
    @Amount nvarchar(500),
    @ResponseCode nvarchar(max),
    @Message nvarchar(max),
    @CardNumber nvarchar(50),
    @TerminalId nvarchar(500),
    @TraceNumber nvarchar(50),
    @TransactionDate nvarchar(500),
    @BusinessLicenseID int,
    @IsSunccessFull int,
    @TransactionPocPcID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.TransactionPocPc (PosPcType, Amount, ResponseCode, Message, CardNumber, TerminalId, TraceNumber, TransactionDate,
                                      BusinessLicenseID, IsSunccessFull, ModifiedDate)
    VALUES (@PosPcType, @Amount, @ResponseCode, @Message, @CardNumber, @TerminalId, @TraceNumber, @TransactionDate,
            NULLIF(@BusinessLicenseID, 0), @IsSunccessFull, GETDATE());
    SET @TransactionPocPcID = SCOPE_IDENTITY();
END
GO

-- The PC-POS transactions recorded from @FromDate to @ToDate (NULL: open), of provider @PosPcType
-- (0: all; 1 Saman Kish, 2 Behpardakht Mellat, 3 Asan Pardakht, 4 Parsian) and success
-- @IsSunccessFull (negative or NULL: all), with the member's name and the provider's title.
CREATE PROCEDURE [dbo].[SpLoadTransactionPocPc]
    @PosPcType int,
    @IsSunccessFull int,
    @FromDate datetime,
    @ToDate datetime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.Message, t.TerminalId, t.CardNumber, t.TraceNumber, t.TransactionDate,
           CASE t.PosPcType WHEN 1 THEN N'سامان کیش' WHEN 2 THEN N'به پرداخت ملت' WHEN 3 THEN N'آسان پرداخت' WHEN 4 THEN N'الکترونیک پارسیان' END AS posTitle,
           t.BusinessLicenseID, LTRIM(ISNULL(p.Firstname, N'') + N' ' + ISNULL(p.Lastname, N'')) AS Name,
           CAST(t.ModifiedDate AS date) AS RegDate, CAST(t.ModifiedDate AS time(7)) AS RegTime, t.IsSunccessFull, t.PosPcType
    FROM dbo.TransactionPocPc t
    LEFT JOIN dbo.BusinessLicense bl ON bl.BusinessLicenseID = t.BusinessLicenseID
    LEFT JOIN dbo.Person p ON p.PersonID = bl.PersonID
    WHERE (ISNULL(@PosPcType, 0) = 0 OR t.PosPcType = @PosPcType)
      AND (ISNULL(@IsSunccessFull, -1) < 0 OR t.IsSunccessFull = @IsSunccessFull)
      AND (@FromDate IS NULL OR CAST(t.ModifiedDate AS date) >= CAST(@FromDate AS date))
      AND (@ToDate IS NULL OR CAST(t.ModifiedDate AS date) <= CAST(@ToDate AS date))
    ORDER BY t.ModifiedDate DESC;
END
GO

-- The electronic payment links registered from @FromDate to @ToDate (NULL: open), for a person
-- whose name contains @Name, with status @PayStatus (negative or NULL: all), each with the SMS
-- that carried its link and the membership payment (and its voucher) paid with its transaction.
CREATE PROCEDURE [dbo].[spElectronicPayLoad]
    @FromDate datetime,
    @ToDate datetime,
    @Name nvarchar(500),
    @PayStatus int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT e.ElectronicPayId, e.BusinessLicenseID, e.MobileNumber, e.PersonName, e.PaymentAmount, e.TrackingNumber,
           TRY_CAST(e.ResponseCode AS int) AS ResponseCode, e.Response, e.PaymentStatus, e.PaymentStatusDesc,
           TRY_CAST(e.ErrorCode AS int) AS ErrorCode, e.ErrorDesc, e.PaymentRegDate, e.transactionNumber AS TransactionNumber,
           e.PaymentResponseLink, v.VoucherNo AS voucherNo, mp.VerificationStatusLID, mp.MembershipPaymentID,
           CAST(s.MessageStatus AS nvarchar(50)) AS MessageStatus, s.MessageID, s.ReturnvaluebyWS, s.UniqueID,
           e.PaymentDate AS paymentDate, TRY_CAST(e.PaymentRegTime AS time(7)) AS PaymentRegTime
    FROM dbo.ElectronicPay e
    LEFT JOIN dbo.SendingSms s ON s.SMSID = e.SMSID
    OUTER APPLY (SELECT TOP (1) p.MembershipPaymentID, p.VerificationStatusLID, p.VoucherID
                 FROM dbo.MembershipPayment p
                 WHERE ISNULL(p.IsDeleted, 0) = 0 AND NULLIF(e.transactionNumber, N'') IS NOT NULL
                   AND p.BusinessLicenseID = e.BusinessLicenseID
                   AND (p.PaymentNumber = e.transactionNumber
                        OR EXISTS (SELECT 1 FROM dbo.MembershipPaymentMethods m
                                   WHERE m.MembershipPaymentID = p.MembershipPaymentID AND ISNULL(m.IsDeleted, 0) = 0
                                     AND m.PaymentNumber = e.transactionNumber))
                 ORDER BY p.MembershipPaymentID DESC) mp
    LEFT JOIN dbo.Voucher v ON v.VoucherID = mp.VoucherID AND ISNULL(v.IsDeleted, 0) = 0
    WHERE (@FromDate IS NULL OR CAST(e.PaymentRegDate AS date) >= CAST(@FromDate AS date))
      AND (@ToDate IS NULL OR CAST(e.PaymentRegDate AS date) <= CAST(@ToDate AS date))
      AND (ISNULL(@Name, N'') = N'' OR [dbo].[fnCorrectYeKe](e.PersonName) LIKE N'%' + [dbo].[fnCorrectYeKe](@Name) + N'%')
      AND (ISNULL(@PayStatus, -1) < 0 OR e.PaymentStatus = @PayStatus)
    ORDER BY e.PaymentRegDate DESC, e.ElectronicPayId DESC;
END
GO
