-- Budget procedures of the financial database: the budget items (MatchingBudgetAccounting: a
-- heading that is an income, type 1, or cost, type 2, row of the budget; the budgets themselves
-- are in CommonDBAccounting) and the budgets and balances the guilds sent to the union
-- (CommonDBAccounting.BudgetGuilds, FinancialGuildBalance).
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- Makes a heading a budget item; @MatchingBudgetAccountingID is the new id, or -2 when the heading
-- already is one.
CREATE PROCEDURE [dbo].[spInsertMatchingBudgetAccounting]
    @AccountHeaddingsID int,
    @BudgetAccountingType int,
    @AmountFromVoucher int,
    @MatchingBudgetAccountingID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.MatchingBudgetAccounting WHERE AccountHeaddingsID = @AccountHeaddingsID AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SET @MatchingBudgetAccountingID = -2;
        RETURN;
    END
    INSERT INTO dbo.MatchingBudgetAccounting (AccountHeaddingsID, BudgetAccountingType, AmountFromVoucher, IsDeleted)
    VALUES (@AccountHeaddingsID, @BudgetAccountingType, @AmountFromVoucher, 0);
    SET @MatchingBudgetAccountingID = SCOPE_IDENTITY();
END
GO

-- Removes a budget item. done is 1, or -2 when a budget has a row or detail of its heading, 0 when
-- there is no such item.
CREATE PROCEDURE [dbo].[spDeleteMatchingBudgetAccounting]
    @MatchingBudgetAccountingID int
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @AccountHeaddingsID int, @done int;
    SELECT @AccountHeaddingsID = AccountHeaddingsID FROM dbo.MatchingBudgetAccounting
    WHERE MatchingBudgetAccountingID = @MatchingBudgetAccountingID AND ISNULL(IsDeleted, 0) = 0;
    SET @done =
        CASE
            WHEN @AccountHeaddingsID IS NULL THEN 0
            WHEN EXISTS (SELECT 1 FROM [CommonDBAccounting].dbo.BudgetMaster WHERE AccountHeaddingsID = @AccountHeaddingsID AND BudgetType <> 1)
              OR EXISTS (SELECT 1 FROM [CommonDBAccounting].dbo.BudgetDetail WHERE AccountHeaddingsID = @AccountHeaddingsID) THEN -2
            ELSE 1
        END;
    IF @done = 1
        UPDATE dbo.MatchingBudgetAccounting SET IsDeleted = 1 WHERE MatchingBudgetAccountingID = @MatchingBudgetAccountingID;
    SELECT @done AS done;
END
GO

-- A budget item (0: every item), with its heading's name and its kind's name.
CREATE PROCEDURE [dbo].[spLoadMatchingBudgetAccounting]
    @MatchingBudgetAccountingID int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT m.MatchingBudgetAccountingID, m.AccountHeaddingsID, m.BudgetAccountingType, m.AmountFromVoucher,
           a.FullCode + N' - ' + a.Name AS accName,
           CASE m.BudgetAccountingType WHEN 1 THEN N'درآمد' WHEN 2 THEN N'هزینه' ELSE N'' END AS BudgetAccountingTypeName
    FROM dbo.MatchingBudgetAccounting m
    LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = m.AccountHeaddingsID
    WHERE ISNULL(m.IsDeleted, 0) = 0 AND (ISNULL(@MatchingBudgetAccountingID, 0) = 0 OR m.MatchingBudgetAccountingID = @MatchingBudgetAccountingID)
    ORDER BY m.BudgetAccountingType, a.FullCode;
END
GO

-- The budgets the guilds sent to the union (one guild, or every guild for 0/NULL), with the
-- guild's name.
CREATE PROCEDURE [dbo].[SpLoadBugetGuild]
    @guildId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT b.guildId, CAST(b.SumIncomeBudget AS decimal(18, 2)) AS SumIncomeBudget, CAST(b.SumCostBudget AS decimal(18, 2)) AS SumCostBudget,
           g.Name
    FROM [CommonDBAccounting].dbo.BudgetGuilds b
    LEFT JOIN dbo.Guilds g ON g.GuildID = b.guildId
    WHERE ISNULL(b.IsDeleted, 0) = 0 AND b.guildId IS NOT NULL AND (ISNULL(@guildId, 0) <= 0 OR b.guildId = @guildId)
    ORDER BY g.Name;
END
GO

-- The balance (trial balance rows) a guild sent to the union.
CREATE PROCEDURE [dbo].[SpLoadFinancialGuildBalance]
    @guildId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT id, AccountHeaddingsId, AccountHeaddingsName, ParentID, TotalAccountNature, debit, credit, a, GuildID
    FROM dbo.FinancialGuildBalance
    WHERE GuildID = @guildId
    ORDER BY id;
END
GO
