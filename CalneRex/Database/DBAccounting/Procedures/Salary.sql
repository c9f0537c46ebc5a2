-- Salary procedures of the financial database: the wage rules (legal agents: LegalAgentHeader with
-- its items LegalAgentDetail and the employees it applies to, LegalAgentEmployee), the monthly
-- salaries (SalaryPaymentHedear with one SalaryPaymentDetail per item; an item added only to one
-- month is a SalaryLegalAgentDetail and its detail row has LegalAgentDetailId -555) and the
-- identification voucher of salaries. The items are lookups: LookupType 15 additions, 16
-- deductions; AgentsAccountHeaddings gives an item its cost account. AmountType 0 is a percent,
-- any other value an amount in rials. Rows are never removed: IsDeleted = 1 marks them deleted.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- Adds a wage rule; the new id comes back in @LegalAgentHeaderId.
CREATE PROCEDURE [dbo].[SpInsertLegalAgentHeader]
    @LegalAgentName nvarchar(500),
    @CalcWageLkpType int,
    @BaseDailyWage decimal(18, 2),
    @WorkDayInWeek int,
    @DailyWage decimal(18, 2),
    @OverTimeWork decimal(18, 2),
    @OverTimeWorkType int,
    @OverTimeHasInsurence int,
    @AbsenceTimeWok decimal(18, 2),
    @AbsenceTimeWokType int,
    @VacationWithoutPay decimal(18, 2),
    @VacationWithoutPayType int,
    @InsurencePercentage decimal(18, 2),
    @InsurenceHasTax int,
    @TaxPercentage decimal(18, 2),
    @TaxExempt decimal(18, 2),
    @MontHourWork int,
    @DayHourWork decimal(18, 2),
    @BaseHourWage decimal(18, 2),
    @IsBaseHourWage int,
    @ObligationHour int,
    @IsObligationHour int,
    @LegalAgentHeaderId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.LegalAgentHeader (LegalAgentName, CalcWageLkpType, BaseDailyWage, WorkDayInWeek, DailyWage, OverTimeWork,
        OverTimeWorkType, OverTimeHasInsurence, AbsenceTimeWok, AbsenceTimeWokType, VacationWithoutPay, VacationWithoutPayType,
        InsurencePercentage, InsurenceHasTax, TaxPercentage, TaxExempt, MontHourWork, DayHourWork, BaseHourWage, IsBaseHourWage,
        ObligationHour, IsObligationHour, IsDeleted, ModifiedDate)
    VALUES (@LegalAgentName, @CalcWageLkpType, @BaseDailyWage, @WorkDayInWeek, @DailyWage, @OverTimeWork,
        @OverTimeWorkType, @OverTimeHasInsurence, @AbsenceTimeWok, @AbsenceTimeWokType, @VacationWithoutPay, @VacationWithoutPayType,
        @InsurencePercentage, @InsurenceHasTax, @TaxPercentage, @TaxExempt, @MontHourWork, @DayHourWork, @BaseHourWage, @IsBaseHourWage,
        @ObligationHour, @IsObligationHour, 0, GETDATE());
    SET @LegalAgentHeaderId = SCOPE_IDENTITY();
END
GO

-- Changes a wage rule; @Id is its id, or -1 when there is no such rule.
CREATE PROCEDURE [dbo].[SpUpdateLegalAgentHeader]
    @LegalAgentHeaderId int,
    @LegalAgentName nvarchar(500),
    @CalcWageLkpType int,
    @BaseDailyWage decimal(18, 2),
    @WorkDayInWeek int,
    @DailyWage decimal(18, 2),
    @OverTimeWork decimal(18, 2),
    @OverTimeWorkType int,
    @OverTimeHasInsurence int,
    @AbsenceTimeWok decimal(18, 2),
    @AbsenceTimeWokType int,
    @VacationWithoutPay decimal(18, 2),
    @VacationWithoutPayType int,
    @InsurencePercentage decimal(18, 2),
    @InsurenceHasTax int,
    @TaxPercentage decimal(18, 2),
    @TaxExempt decimal(18, 2),
    @MontHourWork int,
    @DayHourWork decimal(18, 2),
    @BaseHourWage decimal(18, 2),
    @IsBaseHourWage int,
    @ObligationHour int,
    @IsObligationHour int,
    @Id int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.LegalAgentHeader
    SET LegalAgentName = @LegalAgentName, CalcWageLkpType = @CalcWageLkpType, BaseDailyWage = @BaseDailyWage,
        WorkDayInWeek = @WorkDayInWeek, DailyWage = @DailyWage, OverTimeWork = @OverTimeWork, OverTimeWorkType = @OverTimeWorkType,
        OverTimeHasInsurence = @OverTimeHasInsurence, AbsenceTimeWok = @AbsenceTimeWok, AbsenceTimeWokType = @AbsenceTimeWokType,
        VacationWithoutPay = @VacationWithoutPay, VacationWithoutPayType = @VacationWithoutPayType,
        InsurencePercentage = @InsurencePercentage, InsurenceHasTax = @InsurenceHasTax, TaxPercentage = @TaxPercentage,
        TaxExempt = @TaxExempt, MontHourWork = @MontHourWork, DayHourWork = @DayHourWork, BaseHourWage = @BaseHourWage,
        IsBaseHourWage = @IsBaseHourWage, ObligationHour = @ObligationHour, IsObligationHour = @IsObligationHour,
        ModifiedDate = GETDATE()
    WHERE LegalAgentHeaderId = @LegalAgentHeaderId;
    SET @Id = CASE WHEN @@ROWCOUNT > 0 THEN @LegalAgentHeaderId ELSE -1 END;
END
GO

-- Adds an item (addition or deduction) to a wage rule; @LegalAgentDetailId is the new id, or -2
-- when the rule already has that item.
CREATE PROCEDURE [dbo].[SpInsertLegalAgentDetail]
    @LegalAgentHeaderId int,
    @LegalAgentLkpId int,
    @Amount decimal(18, 2),
    @AmountType int,
    @HasInsurence int,
    @HasTax int,
    @EffectiveBaseWage int,
    @Description nvarchar(max),
    @LegalAgentDetailId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM dbo.LegalAgentDetail WHERE LegalAgentHeaderId = @LegalAgentHeaderId AND LegalAgentLkpId = @LegalAgentLkpId
                                                   AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SET @LegalAgentDetailId = -2;
        RETURN;
    END
    INSERT INTO dbo.LegalAgentDetail (LegalAgentHeaderId, LegalAgentLkpId, Amount, AmountType, HasInsurence, HasTax, EffectiveBaseWage, Description, IsDeleted)
    VALUES (@LegalAgentHeaderId, @LegalAgentLkpId, @Amount, @AmountType, @HasInsurence, @HasTax, @EffectiveBaseWage, @Description, 0);
    SET @LegalAgentDetailId = SCOPE_IDENTITY();
END
GO

-- Changes an item of a wage rule. The caller reads the count of changed rows (NOCOUNT stays off).
CREATE PROCEDURE [dbo].[SpUpdateLegalAgentDetail]
    @LegalAgentHeaderId int,
    @LegalAgentLkpId int,
    @Amount decimal(18, 2),
    @AmountType int,
    @HasInsurence int,
    @HasTax int,
    @EffectiveBaseWage int,
    @Description nvarchar(max),
    @LegalAgentDetailId int
AS
BEGIN
    UPDATE dbo.LegalAgentDetail
    SET LegalAgentHeaderId = @LegalAgentHeaderId, LegalAgentLkpId = @LegalAgentLkpId, Amount = @Amount, AmountType = @AmountType,
        HasInsurence = @HasInsurence, HasTax = @HasTax, EffectiveBaseWage = @EffectiveBaseWage, Description = @Description
    WHERE LegalAgentDetailId = @LegalAgentDetailId;
END
GO

-- Gives an employee a wage rule; the new id comes back in @LegalAgentEmployeeId.
CREATE PROCEDURE [dbo].[SpInsertLegalAgentEmployee]
    @LegalAgentHeaderId int,
    @PersonId bigint,
    @LegalAgentEmployeeId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.LegalAgentEmployee (LegalAgentHeaderId, PersonId, IsDeleted)
    VALUES (@LegalAgentHeaderId, @PersonId, 0);
    SET @LegalAgentEmployeeId = SCOPE_IDENTITY();
END
GO

-- Changes an employee row of a wage rule. The caller reads the count of changed rows.
CREATE PROCEDURE [dbo].[SpUpdateLegalAgentEmployee]
    @LegalAgentEmployeeId int,
    @LegalAgentHeaderId int,
    @PersonId bigint
AS
BEGIN
    UPDATE dbo.LegalAgentEmployee
    SET LegalAgentHeaderId = @LegalAgentHeaderId, PersonId = @PersonId
    WHERE LegalAgentEmployeeId = @LegalAgentEmployeeId;
END
GO

-- A wage rule (0: every rule), with the name of its calculation type and isUsedLegal 1 when a
-- salary uses it.
CREATE PROCEDURE [dbo].[SpLoadLegalAgentHeader]
    @LegalAgentHeaderId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.LegalAgentHeaderId, h.LegalAgentName, h.CalcWageLkpType, h.BaseDailyWage, h.WorkDayInWeek, h.DailyWage,
           CAST(h.OverTimeWork AS nvarchar(50)) AS OverTimeWork, h.OverTimeWorkType, h.OverTimeHasInsurence,
           CAST(h.AbsenceTimeWok AS nvarchar(50)) AS AbsenceTimeWok, h.AbsenceTimeWokType, h.VacationWithoutPay, h.VacationWithoutPayType,
           h.InsurencePercentage, h.TaxPercentage, h.TaxExempt, h.MontHourWork, l.LookupValue AS CalcWageLkpTypeName, h.InsurenceHasTax,
           CASE WHEN EXISTS (SELECT 1 FROM dbo.SalaryPaymentHedear s WHERE s.LegalAgentHeaderId = h.LegalAgentHeaderId AND ISNULL(s.IsDeleted, 0) = 0)
                THEN 1 ELSE 0 END AS isUsedLegal,
           h.DayHourWork, h.BaseHourWage, ISNULL(h.IsBaseHourWage, 0) AS IsBaseHourWage, h.ObligationHour,
           ISNULL(h.IsObligationHour, 0) AS IsObligationHour
    FROM dbo.LegalAgentHeader h
    LEFT JOIN dbo.Lookup l ON l.LookupID = h.CalcWageLkpType
    WHERE ISNULL(h.IsDeleted, 0) = 0 AND (ISNULL(@LegalAgentHeaderId, 0) = 0 OR h.LegalAgentHeaderId = @LegalAgentHeaderId)
    ORDER BY h.LegalAgentName;
END
GO

-- The items of a wage rule with the item's name and kind (AgentTypeId 15 additions, 16 deductions).
CREATE PROCEDURE [dbo].[SpLoadLegalAgentDetail]
    @LegalAgentHeaderId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT d.LegalAgentDetailId, d.LegalAgentHeaderId, d.LegalAgentLkpId, d.Amount, d.AmountType, d.HasInsurence, d.HasTax,
           d.EffectiveBaseWage, d.Description, l.LookupValue AS AgentName, ISNULL(l.LookupType, 0) AS AgentTypeId,
           CASE l.LookupType WHEN 15 THEN N'اضافات' WHEN 16 THEN N'کسورات' ELSE N'' END AS AgentType,
           CASE WHEN d.AmountType = 0 THEN N'درصد' ELSE N'ریال' END AS AmountTypeName
    FROM dbo.LegalAgentDetail d
    LEFT JOIN dbo.Lookup l ON l.LookupID = d.LegalAgentLkpId
    WHERE ISNULL(d.IsDeleted, 0) = 0 AND d.LegalAgentHeaderId = @LegalAgentHeaderId
    ORDER BY l.LookupType, d.LegalAgentDetailId;
END
GO

-- The employees of a wage rule (the parameter is the rule's id, as the caller passes it).
CREATE PROCEDURE [dbo].[SpLoadLegalAgentEmployee]
    @LegalAgentEmployeeId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT e.LegalAgentEmployeeId, e.LegalAgentHeaderId, e.PersonId, p.Firstname, p.Lastname
    FROM dbo.LegalAgentEmployee e
    LEFT JOIN dbo.Person p ON p.PersonID = e.PersonId
    WHERE ISNULL(e.IsDeleted, 0) = 0 AND e.LegalAgentHeaderId = @LegalAgentEmployeeId
    ORDER BY p.Lastname, p.Firstname;
END
GO

-- The wage rules an employee has (the parameter is the person's id).
CREATE PROCEDURE [dbo].[SpLoadLegalAgentHeaderListByPersonId]
    @LegalAgentEmployeeId bigint
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DISTINCT h.LegalAgentName, h.LegalAgentHeaderId
    FROM dbo.LegalAgentEmployee e
    JOIN dbo.LegalAgentHeader h ON h.LegalAgentHeaderId = e.LegalAgentHeaderId AND ISNULL(h.IsDeleted, 0) = 0
    WHERE ISNULL(e.IsDeleted, 0) = 0 AND e.PersonId = @LegalAgentEmployeeId
    ORDER BY h.LegalAgentName;
END
GO

-- A wage rule with its items, one row per item, for the salary form's grid.
CREATE PROCEDURE [dbo].[SpLoadLegalAgentListById]
    @LegalAgentHeaderId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.LegalAgentHeaderId, h.LegalAgentName, h.CalcWageLkpType, h.BaseDailyWage, h.WorkDayInWeek, h.DailyWage, h.OverTimeWork,
           h.OverTimeWorkType, h.OverTimeHasInsurence, h.AbsenceTimeWok, h.AbsenceTimeWokType, h.VacationWithoutPay, h.VacationWithoutPayType,
           h.InsurencePercentage, h.TaxPercentage, h.TaxExempt, h.MontHourWork,
           d.LegalAgentDetailId, d.LegalAgentLkpId, d.Amount, d.AmountType, d.HasInsurence, d.HasTax, d.EffectiveBaseWage, d.Description,
           CASE WHEN d.AmountType = 0 THEN N'درصد' ELSE N'ریال' END AS AmountTypeName, h.InsurenceHasTax,
           l.LookupValue, l.LookupType, h.DayHourWork, h.BaseHourWage, ISNULL(h.IsBaseHourWage, 0) AS IsBaseHourWage, h.ObligationHour,
           ISNULL(h.IsObligationHour, 0) AS IsObligationHour
    FROM dbo.LegalAgentHeader h
    JOIN dbo.LegalAgentDetail d ON d.LegalAgentHeaderId = h.LegalAgentHeaderId AND ISNULL(d.IsDeleted, 0) = 0
    LEFT JOIN dbo.Lookup l ON l.LookupID = d.LegalAgentLkpId
    WHERE ISNULL(h.IsDeleted, 0) = 0 AND h.LegalAgentHeaderId = @LegalAgentHeaderId
    ORDER BY l.LookupType, d.LegalAgentDetailId;
END
GO

-- Adds a month's salary of an employee (the pay calculated on the salary form); the new id comes
-- back in @SalaryPaymentHedearId.
CREATE PROCEDURE [dbo].[spSalaryPaymentHedearInsert]
    @PersonID bigint,
    @LegalAgentHeaderId int,
    @DayWorkInMonth int,
    @PersonWorkHour int,
    @PersonWorkMinute int,
    @ChildCount int,
    @VacationDay int,
    @VacationHour int,
    @VacationMinute int,
    @VacationNoPayDay int,
    @VacationNoPayHour int,
    @VacationNoPayMinute int,
    @VacationNoPayAmount decimal(18, 2),
    @AbsentIsAutomatic int,
    @AbsentHour int,
    @AbsentMinute int,
    @AbsentAmount decimal(18, 2),
    @OverWorkIsAutomatic int,
    @OverWorkHour int,
    @OverWorkMinute int,
    @OverWorkAmount decimal(18, 2),
    @OverWorkHaxInsurence int,
    @DailyBaseWage decimal(18, 2),
    @BaseMonthWage decimal(18, 2),
    @MonthWage decimal(18, 2),
    @AmountIncludeTax decimal(18, 2),
    @AmountIncludeInsurence decimal(18, 2),
    @ExtraAmount decimal(18, 2),
    @WageYear int,
    @WageMonth int,
    @ObligationIsAutomatic int,
    @ObligationHour int,
    @ObligationMinute int,
    @InsurenceIsAutomatic int,
    @InsurencePercent int,
    @InsurenceAmount decimal(18, 2),
    @InsurenceHasTax int,
    @InsurenceTaxExcempt decimal(18, 2),
    @TaxIsAutomatic int,
    @TaxPercent int,
    @TaxAmount decimal(18, 2),
    @TaxExcempt decimal(18, 2),
    @FinalWageAmount decimal(18, 2),
    @IdentificationVoucherId int,
    @PaymentVoucherId int,
    @SalaryPaymentDate datetime,
    @InsurenceThirtyPercent decimal(18, 2),
    @InsurenceTwnetyThreePercent decimal(18, 2),
    @SalaryPaymentHedearId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.SalaryPaymentHedear (PersonID, LegalAgentHeaderId, DayWorkInMonth, PersonWorkHour, PersonWorkMinute, ChildCount,
        VacationDay, VacationHour, VacationMinute, VacationNoPayDay, VacationNoPayHour,
        VacationNoPayMinute, VacationNoPayAmount, AbsentIsAutomatic, AbsentHour, AbsentMinute,
        AbsentAmount, OverWorkIsAutomatic, OverWorkHour, OverWorkMinute, OverWorkAmount,
        OverWorkHaxInsurence, DailyBaseWage, BaseMonthWage, MonthWage, AmountIncludeTax,
        AmountIncludeInsurence, ExtraAmount, WageYear, WageMonth, ObligationIsAutomatic,
        ObligationHour, ObligationMinute, InsurenceIsAutomatic, InsurencePercent, InsurenceAmount,
        InsurenceHasTax, InsurenceTaxExcempt, TaxIsAutomatic, TaxPercent, TaxAmount, TaxExcempt,
        FinalWageAmount, IdentificationVoucherId, PaymentVoucherId, SalaryPaymentDate,
        InsurenceThirtyPercent, InsurenceTwnetyThreePercent, IsDeleted, ModifiedDate)
    VALUES (@PersonID, @LegalAgentHeaderId, @DayWorkInMonth, @PersonWorkHour, @PersonWorkMinute,
            @ChildCount, @VacationDay, @VacationHour, @VacationMinute, @VacationNoPayDay,
            @VacationNoPayHour, @VacationNoPayMinute, @VacationNoPayAmount, @AbsentIsAutomatic,
            @AbsentHour, @AbsentMinute, @AbsentAmount, @OverWorkIsAutomatic, @OverWorkHour,
            @OverWorkMinute, @OverWorkAmount, @OverWorkHaxInsurence, @DailyBaseWage, @BaseMonthWage,
            @MonthWage, @AmountIncludeTax, @AmountIncludeInsurence, @ExtraAmount, @WageYear,
            @WageMonth, @ObligationIsAutomatic, @ObligationHour, @ObligationMinute,
            @InsurenceIsAutomatic, @InsurencePercent, @InsurenceAmount, @InsurenceHasTax,
            @InsurenceTaxExcempt, @TaxIsAutomatic, @TaxPercent, @TaxAmount, @TaxExcempt,
            @FinalWageAmount, NULLIF(@IdentificationVoucherId, 0), NULLIF(@PaymentVoucherId, 0), @SalaryPaymentDate,
            @InsurenceThirtyPercent, @InsurenceTwnetyThreePercent, 0, GETDATE());
    SET @SalaryPaymentHedearId = SCOPE_IDENTITY();
END
GO

-- Changes a month's salary.
CREATE PROCEDURE [dbo].[spSalaryPaymentHedearUpdate]
    @PersonID bigint,
    @LegalAgentHeaderId int,
    @DayWorkInMonth int,
    @PersonWorkHour int,
    @PersonWorkMinute int,
    @ChildCount int,
    @VacationDay int,
    @VacationHour int,
    @VacationMinute int,
    @VacationNoPayDay int,
    @VacationNoPayHour int,
    @VacationNoPayMinute int,
    @VacationNoPayAmount decimal(18, 2),
    @AbsentIsAutomatic int,
    @AbsentHour int,
    @AbsentMinute int,
    @AbsentAmount decimal(18, 2),
    @OverWorkIsAutomatic int,
    @OverWorkHour int,
    @OverWorkMinute int,
    @OverWorkAmount decimal(18, 2),
    @OverWorkHaxInsurence int,
    @DailyBaseWage decimal(18, 2),
    @BaseMonthWage decimal(18, 2),
    @MonthWage decimal(18, 2),
    @AmountIncludeTax decimal(18, 2),
    @AmountIncludeInsurence decimal(18, 2),
    @ExtraAmount decimal(18, 2),
    @WageYear int,
    @WageMonth int,
    @ObligationIsAutomatic int,
    @ObligationHour int,
    @ObligationMinute int,
    @InsurenceIsAutomatic int,
    @InsurencePercent int,
    @InsurenceAmount decimal(18, 2),
    @InsurenceHasTax int,
    @InsurenceTaxExcempt decimal(18, 2),
    @TaxIsAutomatic int,
    @TaxPercent int,
    @TaxAmount decimal(18, 2),
    @TaxExcempt decimal(18, 2),
    @FinalWageAmount decimal(18, 2),
    @IdentificationVoucherId int,
    @PaymentVoucherId int,
    @SalaryPaymentDate datetime,
    @InsurenceThirtyPercent decimal(18, 2),
    @InsurenceTwnetyThreePercent decimal(18, 2),
    @SalaryPaymentHedearId int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.SalaryPaymentHedear
    SET PersonID = @PersonID, LegalAgentHeaderId = @LegalAgentHeaderId,
        DayWorkInMonth = @DayWorkInMonth, PersonWorkHour = @PersonWorkHour,
        PersonWorkMinute = @PersonWorkMinute, ChildCount = @ChildCount, VacationDay = @VacationDay,
        VacationHour = @VacationHour, VacationMinute = @VacationMinute,
        VacationNoPayDay = @VacationNoPayDay, VacationNoPayHour = @VacationNoPayHour,
        VacationNoPayMinute = @VacationNoPayMinute, VacationNoPayAmount = @VacationNoPayAmount,
        AbsentIsAutomatic = @AbsentIsAutomatic, AbsentHour = @AbsentHour,
        AbsentMinute = @AbsentMinute, AbsentAmount = @AbsentAmount,
        OverWorkIsAutomatic = @OverWorkIsAutomatic, OverWorkHour = @OverWorkHour,
        OverWorkMinute = @OverWorkMinute, OverWorkAmount = @OverWorkAmount,
        OverWorkHaxInsurence = @OverWorkHaxInsurence, DailyBaseWage = @DailyBaseWage,
        BaseMonthWage = @BaseMonthWage, MonthWage = @MonthWage,
        AmountIncludeTax = @AmountIncludeTax, AmountIncludeInsurence = @AmountIncludeInsurence,
        ExtraAmount = @ExtraAmount, WageYear = @WageYear, WageMonth = @WageMonth,
        ObligationIsAutomatic = @ObligationIsAutomatic, ObligationHour = @ObligationHour,
        ObligationMinute = @ObligationMinute, InsurenceIsAutomatic = @InsurenceIsAutomatic,
        InsurencePercent = @InsurencePercent, InsurenceAmount = @InsurenceAmount,
        InsurenceHasTax = @InsurenceHasTax, InsurenceTaxExcempt = @InsurenceTaxExcempt,
        TaxIsAutomatic = @TaxIsAutomatic, TaxPercent = @TaxPercent, TaxAmount = @TaxAmount,
        TaxExcempt = @TaxExcempt, FinalWageAmount = @FinalWageAmount,
        IdentificationVoucherId = NULLIF(@IdentificationVoucherId, 0), PaymentVoucherId = NULLIF(@PaymentVoucherId, 0),
        SalaryPaymentDate = @SalaryPaymentDate, InsurenceThirtyPercent = @InsurenceThirtyPercent,
        InsurenceTwnetyThreePercent = @InsurenceTwnetyThreePercent, ModifiedDate = GETDATE()
    WHERE SalaryPaymentHedearId = @SalaryPaymentHedearId;
END
GO

-- Adds an item given to one month's salary only (not part of the wage rule); the new id comes back
-- in @SalaryLegalAgentDetailId.
CREATE PROCEDURE [dbo].[SpInsertSalaryLegalAgentDetail]
    @SalaryPaymentHedearId int,
    @LegalAgentLkpId int,
    @Amount decimal(18, 2),
    @AmountType int,
    @HasInsurence int,
    @HasTax int,
    @EffectiveBaseWage int,
    @Description nvarchar(max),
    @IsLoan int,
    @SalaryLegalAgentDetailId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.SalaryLegalAgentDetail (SalaryPaymentHedearId, LegalAgentLkpId, Amount, AmountType, HasInsurence, HasTax,
                                            EffectiveBaseWage, Description, IsLoan, IsDeleted)
    VALUES (@SalaryPaymentHedearId, @LegalAgentLkpId, @Amount, @AmountType, @HasInsurence, @HasTax, @EffectiveBaseWage, @Description, @IsLoan, 0);
    SET @SalaryLegalAgentDetailId = SCOPE_IDENTITY();
END
GO

-- Adds an item row to a month's salary; @SalaryLegalAgentDetailId is kept only for an item of this
-- month alone (@LegalAgentDetailId -555). The new id comes back in @SalaryPaymentDetailId.
CREATE PROCEDURE [dbo].[spSalaryPaymentDetailInsert]
    @SalaryPaymentHedearId int,
    @Amount decimal(18, 2),
    @LegalAgentDetailId int,
    @SalaryLegalAgentDetailId int,
    @MainAmount decimal(18, 2),
    @HasRatio int,
    @SalaryPaymentDetailId int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO dbo.SalaryPaymentDetail (SalaryPaymentHedearId, LegalAgentDetailId, SalaryLegalAgentDetailId, Amount, MainAmount, HasRatio, IsDeleted)
    VALUES (@SalaryPaymentHedearId, @LegalAgentDetailId, CASE WHEN @LegalAgentDetailId = -555 THEN NULLIF(@SalaryLegalAgentDetailId, 0) END,
            @Amount, @MainAmount, @HasRatio, 0);
    SET @SalaryPaymentDetailId = SCOPE_IDENTITY();
END
GO

-- Changes the amounts of an item row of a month's salary.
CREATE PROCEDURE [dbo].[spSalaryPaymentDetailUpdate]
    @Amount decimal(18, 2),
    @LegalAgentDetailId int,
    @SalaryPaymentDetailId int,
    @MainAmount decimal(18, 2),
    @HasRatio int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.SalaryPaymentDetail
    SET Amount = @Amount, LegalAgentDetailId = @LegalAgentDetailId, MainAmount = @MainAmount, HasRatio = @HasRatio
    WHERE SalaryPaymentDetailId = @SalaryPaymentDetailId;
END
GO

-- A month's salary with its item rows (one row per item): the item comes from the wage rule
-- (LegalAgentDetail) or, for LegalAgentDetailId -555, from the month's own items.
CREATE PROCEDURE [dbo].[SpLoadSalaryPaymentById]
    @SalaryPaymentHedearId int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.SalaryPaymentHedearId, h.PersonID, ISNULL(p.Firstname, N'') + N' ' + ISNULL(p.Lastname, N'') AS personName,
           h.LegalAgentHeaderId, h.DayWorkInMonth, h.PersonWorkHour, h.PersonWorkMinute, h.ChildCount, h.VacationDay, h.VacationHour,
           h.VacationMinute, h.VacationNoPayDay, h.VacationNoPayHour, ISNULL(h.VacationNoPayMinute, 0) AS VacationNoPayMinute,
           h.AbsentIsAutomatic, h.AbsentHour, h.AbsentMinute, h.AbsentAmount, h.OverWorkIsAutomatic, h.OverWorkHour, h.OverWorkMinute,
           h.OverWorkAmount, h.OverWorkHaxInsurence, h.DailyBaseWage, h.BaseMonthWage, h.AmountIncludeTax, h.AmountIncludeInsurence,
           h.ExtraAmount, h.WageYear, h.WageMonth, h.ObligationIsAutomatic, h.ObligationHour, h.ObligationMinute, h.InsurencePercent,
           h.InsurenceAmount, h.InsurenceHasTax, h.InsurenceTaxExcempt, h.TaxPercent, h.TaxAmount, h.TaxExcempt,
           h.IdentificationVoucherId, h.PaymentVoucherId,
           d.SalaryPaymentDetailId, d.Amount, d.LegalAgentDetailId, l.LookupValue, l.LookupType,
           CASE WHEN i.AmountType = 0 THEN N'درصد' ELSE N'ریال' END AS AmountTypeName, i.AmountType, i.HasInsurence, i.HasTax,
           i.EffectiveBaseWage, i.LegalAgentLkpId, h.SalaryPaymentDate, ISNULL(h.TaxIsAutomatic, 0) AS TaxIsAutomatic, d.MainAmount,
           ISNULL(d.HasRatio, 0) AS HasRatio, ISNULL(i.IsLoan, 0) AS IsLoan, ISNULL(h.InsurenceIsAutomatic, 0) AS InsurenceIsAutomatic,
           ISNULL(h.InsurenceTwnetyThreePercent, 0) AS InsurenceTwnetyThreePercent, ISNULL(h.InsurenceThirtyPercent, 0) AS InsurenceThirtyPercent
    FROM dbo.SalaryPaymentHedear h
    LEFT JOIN dbo.Person p ON p.PersonID = h.PersonID
    JOIN dbo.SalaryPaymentDetail d ON d.SalaryPaymentHedearId = h.SalaryPaymentHedearId AND ISNULL(d.IsDeleted, 0) = 0
    OUTER APPLY (SELECT ld.LegalAgentLkpId, ld.AmountType, ld.HasInsurence, ld.HasTax, ld.EffectiveBaseWage, 0 AS IsLoan
                 FROM dbo.LegalAgentDetail ld WHERE ld.LegalAgentDetailId = d.LegalAgentDetailId AND d.LegalAgentDetailId <> -555
                 UNION ALL
                 SELECT sd.LegalAgentLkpId, sd.AmountType, sd.HasInsurence, sd.HasTax, sd.EffectiveBaseWage, sd.IsLoan
                 FROM dbo.SalaryLegalAgentDetail sd WHERE sd.SalaryLegalAgentDetailId = d.SalaryLegalAgentDetailId AND d.LegalAgentDetailId = -555) i
    LEFT JOIN dbo.Lookup l ON l.LookupID = i.LegalAgentLkpId
    WHERE h.SalaryPaymentHedearId = @SalaryPaymentHedearId AND ISNULL(h.IsDeleted, 0) = 0
    ORDER BY l.LookupType, d.SalaryPaymentDetailId;
END
GO

-- The salaries, filtered by the employee's name, the payment date and the month (-1: every month),
-- with the number of each one's identification voucher.
CREATE PROCEDURE [dbo].[SpLoadSalaryPaymentList]
    @personName nvarchar(500),
    @fromDate datetime,
    @toDate datetime,
    @WageMonth int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.SalaryPaymentHedearId, ISNULL(p.Firstname, N'') + N' ' + ISNULL(p.Lastname, N'') AS personName,
           CAST(ISNULL(h.PersonWorkHour, 0) + ISNULL(h.PersonWorkMinute, 0) / 60.0 AS float) AS PersonWork,
           h.ExtraAmount, h.WageYear, h.WageMonth, h.MonthWage, h.InsurenceAmount, h.TaxAmount, h.FinalWageAmount, h.SalaryPaymentDate,
           v.VoucherNo AS IdentificationVoucherNo, p.PersonBankAccount, h.PersonID
    FROM dbo.SalaryPaymentHedear h
    LEFT JOIN dbo.Person p ON p.PersonID = h.PersonID
    LEFT JOIN dbo.Voucher v ON v.VoucherID = h.IdentificationVoucherId AND ISNULL(v.IsDeleted, 0) = 0
    WHERE ISNULL(h.IsDeleted, 0) = 0
      AND (ISNULL(@personName, N'') = N''
           OR [dbo].[fnCorrectYeKe](ISNULL(p.Firstname, N'') + N' ' + ISNULL(p.Lastname, N'')) LIKE N'%' + [dbo].[fnCorrectYeKe](LTRIM(RTRIM(@personName))) + N'%')
      AND (@fromDate IS NULL OR CAST(h.SalaryPaymentDate AS date) >= CAST(@fromDate AS date))
      AND (@toDate IS NULL OR CAST(h.SalaryPaymentDate AS date) <= CAST(@toDate AS date))
      AND (ISNULL(@WageMonth, -1) = -1 OR h.WageMonth = @WageMonth)
    ORDER BY h.WageYear DESC, h.WageMonth DESC, personName;
END
GO

-- The rows of a pay slip: the month's wage, overtime, absence, leave without pay, each item of the
-- salary, the employee's insurance share and the tax; additions in AddAmount, deductions in
-- SubAmount (written with separators), the time each one counts in TimeWorkDesc.
CREATE PROCEDURE [dbo].[SpLoadSalaryDetailInPrint]
    @id int
AS
BEGIN
    SET NOCOUNT ON;
    WITH PrintRows AS
    (
        SELECT 1 AS Ord, 0 AS Sub, N'حقوق پایه' AS legalName,
               CASE WHEN ISNULL(h.DayWorkInMonth, 0) > 0 THEN [dbo].[fn_GetSalaryTime](h.DayWorkInMonth, 0, 0)
                    ELSE [dbo].[fn_GetSalaryTime](0, h.PersonWorkHour, h.PersonWorkMinute) END AS TimeWorkDesc,
               ISNULL(h.MonthWage, 0) AS Amount, 0 AS IsSub
        FROM dbo.SalaryPaymentHedear h WHERE h.SalaryPaymentHedearId = @id
        UNION ALL
        SELECT 2, 0, N'اضافه کاری', [dbo].[fn_GetSalaryTime](0, h.OverWorkHour, h.OverWorkMinute), ISNULL(h.OverWorkAmount, 0), 0
        FROM dbo.SalaryPaymentHedear h WHERE h.SalaryPaymentHedearId = @id
        UNION ALL
        SELECT 3, d.SalaryPaymentDetailId, l.LookupValue, N'', ISNULL(d.Amount, 0), CASE WHEN l.LookupType = 16 THEN 1 ELSE 0 END
        FROM dbo.SalaryPaymentDetail d
        LEFT JOIN dbo.LegalAgentDetail ld ON ld.LegalAgentDetailId = d.LegalAgentDetailId AND d.LegalAgentDetailId <> -555
        LEFT JOIN dbo.SalaryLegalAgentDetail sd ON sd.SalaryLegalAgentDetailId = d.SalaryLegalAgentDetailId AND d.LegalAgentDetailId = -555
        LEFT JOIN dbo.Lookup l ON l.LookupID = ISNULL(ld.LegalAgentLkpId, sd.LegalAgentLkpId)
        WHERE d.SalaryPaymentHedearId = @id AND ISNULL(d.IsDeleted, 0) = 0
        UNION ALL
        SELECT 4, 0, N'غیبت', [dbo].[fn_GetSalaryTime](0, h.AbsentHour, h.AbsentMinute), ISNULL(h.AbsentAmount, 0), 1
        FROM dbo.SalaryPaymentHedear h WHERE h.SalaryPaymentHedearId = @id
        UNION ALL
        SELECT 5, 0, N'مرخصی بدون حقوق', [dbo].[fn_GetSalaryTime](h.VacationNoPayDay, h.VacationNoPayHour, h.VacationNoPayMinute),
               ISNULL(h.VacationNoPayAmount, 0), 1
        FROM dbo.SalaryPaymentHedear h WHERE h.SalaryPaymentHedearId = @id
        UNION ALL
        SELECT 6, 0, N'حق بیمه سهم کارمند', N'', ISNULL(h.InsurenceAmount, 0), 1
        FROM dbo.SalaryPaymentHedear h WHERE h.SalaryPaymentHedearId = @id
        UNION ALL
        SELECT 7, 0, N'مالیات', N'', ISNULL(h.TaxAmount, 0), 1
        FROM dbo.SalaryPaymentHedear h WHERE h.SalaryPaymentHedearId = @id
    )
    SELECT legalName, TimeWorkDesc,
           CASE WHEN IsSub = 0 THEN [dbo].[SYS_AttachCamma](Amount) ELSE N'' END AS AddAmount,
           CASE WHEN IsSub = 1 THEN [dbo].[SYS_AttachCamma](Amount) ELSE N'' END AS SubAmount
    FROM PrintRows
    WHERE Amount <> 0 OR Ord = 1
    ORDER BY Ord, Sub;
END
GO

-- The identification voucher of salaries: posts the salaries in @SalaryPaymentHedearIds ('12,15')
-- that have no voucher yet, in the voucher numbered @InputVoucherID (@InputVoucherType 2) or in a
-- new voucher dated @VoucherDate (@InputVoucherType 1), and links them to it.
-- Each salary: the wage cost is debited to BaseWageCostAccountId, the employer's insurance share
-- (InsurenceTwnetyThreePercent) to InsurenceCostAccountId, the whole insurance
-- (InsurenceThirtyPercent) credited to InsurenceCreditAccountId, the tax to TaxCostAccountId, a
-- deduction that has an account (AgentsAccountHeaddings) to that account, and what is left
-- (the pay, plus deductions with no account such as a loan instalment) credited to the employee's
-- details account. @VoucherIsAggregation 2 posts the overtime to OverWorkCostAccountId and each
-- addition to its own account, one row per salary; otherwise the wage cost holds the overtime and
-- the additions, and rows of the same account are summed (with no tax account the tax is left out
-- of the cost). The accounts are the settings (SystemSetting) of those titles.
-- @Done is the voucher id, or -3 no voucher has that number, -4 a setting's account or an
-- addition's account is missing, -8 an employee has no details account, -15 the voucher is final
-- or a final voucher has a later date (date licence), -1 no salary to post.
CREATE PROCEDURE [dbo].[spIdentityVoucherInsertInSalaryPayment]
    @GuildID int,
    @SalaryPaymentHedearIds nvarchar(max),
    @monthDesc nvarchar(max),
    @UserID int,
    @InputVoucherType int,
    @InputVoucherID int,
    @VoucherDate datetime,
    @HaslisenceDate int,
    @VoucherIsAggregation int,
    @Done int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Salaries TABLE (SalaryPaymentHedearId int PRIMARY KEY, PersonAccountId int NULL, Description nvarchar(500));
    INSERT INTO @Salaries (SalaryPaymentHedearId, PersonAccountId, Description)
    SELECT h.SalaryPaymentHedearId, a.AccountHeaddingsID,
           N'حقوق ' + ISNULL(CHOOSE(h.WageMonth, N'فروردین', N'اردی بهشت', N'خرداد', N'تیر', N'مرداد', N'شهریور', N'مهر', N'آبان', N'آذر',
                                    N'دی', N'بهمن', N'اسفند'), N'') + N' ' + ISNULL(CAST(h.WageYear AS nvarchar(10)), N'')
           + N' - ' + ISNULL(p.Firstname, N'') + N' ' + ISNULL(p.Lastname, N'')
    FROM dbo.SalaryPaymentHedear h
    LEFT JOIN dbo.Person p ON p.PersonID = h.PersonID
    LEFT JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = p.AccountHeaddingsID AND ISNULL(a.IsDeleted, 0) = 0
    WHERE h.SalaryPaymentHedearId IN (SELECT TRY_CAST(ITEMS AS int) FROM [dbo].[SYS_Split_STR](@SalaryPaymentHedearIds, N','))
      AND ISNULL(h.IsDeleted, 0) = 0
      AND NOT EXISTS (SELECT 1 FROM dbo.Voucher v WHERE v.VoucherID = h.IdentificationVoucherId AND ISNULL(v.IsDeleted, 0) = 0);
    IF NOT EXISTS (SELECT 1 FROM @Salaries)
    BEGIN
        SET @Done = -1;
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM @Salaries WHERE PersonAccountId IS NULL)
    BEGIN
        SET @Done = -8;
        RETURN;
    END

    DECLARE @Detailed bit = CASE WHEN @VoucherIsAggregation = 2 THEN 1 ELSE 0 END;
    DECLARE @InsurenceCredit int, @InsurenceCost int, @BaseWageCost int, @OverWorkCost int, @TaxCost int;
    SELECT @InsurenceCredit = MAX(CASE WHEN s.SystemSettingTitle = N'InsurenceCreditAccountId' THEN a.AccountHeaddingsID END),
           @InsurenceCost = MAX(CASE WHEN s.SystemSettingTitle = N'InsurenceCostAccountId' THEN a.AccountHeaddingsID END),
           @BaseWageCost = MAX(CASE WHEN s.SystemSettingTitle = N'BaseWageCostAccountId' THEN a.AccountHeaddingsID END),
           @OverWorkCost = MAX(CASE WHEN s.SystemSettingTitle = N'OverWorkCostAccountId' THEN a.AccountHeaddingsID END),
           @TaxCost = MAX(CASE WHEN s.SystemSettingTitle = N'TaxCostAccountId' THEN a.AccountHeaddingsID END)
    FROM dbo.SystemSetting s
    JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = TRY_CAST(s.SystemSettingValue AS int) AND ISNULL(a.IsDeleted, 0) = 0;
    IF @InsurenceCredit IS NULL OR @InsurenceCost IS NULL OR @BaseWageCost IS NULL
       OR (@Detailed = 1 AND (@OverWorkCost IS NULL OR @TaxCost IS NULL))
    BEGIN
        SET @Done = -4;
        RETURN;
    END

    -- The item rows of the salaries with their kind (15 addition, 16 deduction) and account.
    DECLARE @Items TABLE (SalaryPaymentHedearId int, LookupType int, AccountId int NULL, Amount decimal(18, 2));
    INSERT INTO @Items (SalaryPaymentHedearId, LookupType, AccountId, Amount)
    SELECT d.SalaryPaymentHedearId, l.LookupType,
           (SELECT MAX(aa.AccountHeaddingsID) FROM dbo.AgentsAccountHeaddings aa
            JOIN dbo.AccountHeaddings a ON a.AccountHeaddingsID = aa.AccountHeaddingsID AND ISNULL(a.IsDeleted, 0) = 0
            WHERE aa.LookUpID = l.LookupID AND ISNULL(aa.IsDeleted, 0) = 0),
           d.Amount
    FROM dbo.SalaryPaymentDetail d
    JOIN @Salaries s ON s.SalaryPaymentHedearId = d.SalaryPaymentHedearId
    LEFT JOIN dbo.LegalAgentDetail ld ON ld.LegalAgentDetailId = d.LegalAgentDetailId AND d.LegalAgentDetailId <> -555
    LEFT JOIN dbo.SalaryLegalAgentDetail sd ON sd.SalaryLegalAgentDetailId = d.SalaryLegalAgentDetailId AND d.LegalAgentDetailId = -555
    JOIN dbo.Lookup l ON l.LookupID = ISNULL(ld.LegalAgentLkpId, sd.LegalAgentLkpId) AND l.LookupType IN (15, 16)
    WHERE ISNULL(d.IsDeleted, 0) = 0 AND ISNULL(d.Amount, 0) <> 0;
    IF @Detailed = 1 AND EXISTS (SELECT 1 FROM @Items WHERE LookupType = 15 AND AccountId IS NULL)
    BEGIN
        SET @Done = -4;
        RETURN;
    END

    -- The postings of each salary, the employee's row last as what balances them.
    DECLARE @Rows TABLE (SalaryPaymentHedearId int, AccountId int, Amount decimal(18, 2), IsPerson bit);
    INSERT INTO @Rows (SalaryPaymentHedearId, AccountId, Amount, IsPerson)
    SELECT h.SalaryPaymentHedearId, @BaseWageCost,
           ISNULL(h.MonthWage, 0) - ISNULL(h.AbsentAmount, 0) - ISNULL(h.VacationNoPayAmount, 0)
           + CASE WHEN @Detailed = 0 THEN ISNULL(h.OverWorkAmount, 0) ELSE 0 END
           - CASE WHEN @Detailed = 0 AND @TaxCost IS NULL THEN ISNULL(h.TaxAmount, 0) ELSE 0 END, 0
    FROM dbo.SalaryPaymentHedear h JOIN @Salaries s ON s.SalaryPaymentHedearId = h.SalaryPaymentHedearId
    UNION ALL
    SELECT h.SalaryPaymentHedearId, @OverWorkCost, ISNULL(h.OverWorkAmount, 0), 0
    FROM dbo.SalaryPaymentHedear h JOIN @Salaries s ON s.SalaryPaymentHedearId = h.SalaryPaymentHedearId
    WHERE @Detailed = 1
    UNION ALL
    SELECT i.SalaryPaymentHedearId, CASE WHEN @Detailed = 1 THEN i.AccountId ELSE @BaseWageCost END, i.Amount, 0
    FROM @Items i WHERE i.LookupType = 15
    UNION ALL
    SELECT i.SalaryPaymentHedearId, i.AccountId, -i.Amount, 0
    FROM @Items i WHERE i.LookupType = 16 AND i.AccountId IS NOT NULL
    UNION ALL
    SELECT h.SalaryPaymentHedearId, @InsurenceCost, ISNULL(h.InsurenceTwnetyThreePercent, 0), 0
    FROM dbo.SalaryPaymentHedear h JOIN @Salaries s ON s.SalaryPaymentHedearId = h.SalaryPaymentHedearId
    UNION ALL
    SELECT h.SalaryPaymentHedearId, @InsurenceCredit, -ISNULL(h.InsurenceThirtyPercent, 0), 0
    FROM dbo.SalaryPaymentHedear h JOIN @Salaries s ON s.SalaryPaymentHedearId = h.SalaryPaymentHedearId
    UNION ALL
    SELECT h.SalaryPaymentHedearId, @TaxCost, -ISNULL(h.TaxAmount, 0), 0
    FROM dbo.SalaryPaymentHedear h JOIN @Salaries s ON s.SalaryPaymentHedearId = h.SalaryPaymentHedearId
    WHERE @TaxCost IS NOT NULL;
    INSERT INTO @Rows (SalaryPaymentHedearId, AccountId, Amount, IsPerson)
    SELECT s.SalaryPaymentHedearId, s.PersonAccountId, -ISNULL((SELECT SUM(r.Amount) FROM @Rows r WHERE r.SalaryPaymentHedearId = s.SalaryPaymentHedearId), 0), 1
    FROM @Salaries s;

    -- The voucher: the one numbered @InputVoucherID, or a new one (spVoucherForOperation).
    DECLARE @VoucherID int;
    DECLARE @VoucherDescription nvarchar(max) = N'سند شناسایی حقوق' + ISNULL(N' ' + NULLIF(LTRIM(RTRIM(@monthDesc)), N''), N'');
    EXEC dbo.spVoucherForOperation @GuildID, @UserID, @InputVoucherType, @InputVoucherID, @VoucherDate, @HaslisenceDate, 0,
         @VoucherDescription, @VoucherID OUTPUT;
    IF @VoucherID <= 0
    BEGIN
        SET @Done = @VoucherID;
        RETURN;
    END

    -- One row per salary and posting (@VoucherIsAggregation 2, or an employee's row); otherwise one
    -- row per account. TBL_ID 13 with DetailId 0 marks the rows of the identification voucher.
    INSERT INTO dbo.VoucherItem (GuildID, VoucherID, AccountHeadingID, Description, DebitAmount, CreditAmount, IsDeleted, ModifiedDate,
                                 HeaderId, DetailId, TBL_ID)
    SELECT @GuildID, @VoucherID, g.AccountId, g.Description,
           CASE WHEN g.Amount > 0 THEN g.Amount ELSE 0 END, CASE WHEN g.Amount < 0 THEN -g.Amount ELSE 0 END,
           0, GETDATE(), g.HeaderId, 0, 13
    FROM (
        SELECT r.AccountId, SUM(r.Amount) AS Amount,
               CASE WHEN @Detailed = 1 OR r.IsPerson = 1 THEN r.SalaryPaymentHedearId END AS HeaderId,
               CASE WHEN @Detailed = 1 OR r.IsPerson = 1 THEN MAX(s.Description)
                    ELSE N'شناسایی حقوق' + ISNULL(N' ' + NULLIF(LTRIM(RTRIM(@monthDesc)), N''), N'') END AS Description,
               MIN(r.SalaryPaymentHedearId) AS SortId, MAX(CAST(r.IsPerson AS int)) AS IsPerson
        FROM @Rows r
        JOIN @Salaries s ON s.SalaryPaymentHedearId = r.SalaryPaymentHedearId
        GROUP BY r.AccountId, CASE WHEN @Detailed = 1 OR r.IsPerson = 1 THEN r.SalaryPaymentHedearId END, r.IsPerson
    ) g
    WHERE g.Amount <> 0
    ORDER BY g.IsPerson, CASE WHEN g.Amount > 0 THEN 0 ELSE 1 END, g.SortId;

    UPDATE dbo.SalaryPaymentHedear SET IdentificationVoucherId = @VoucherID, ModifiedDate = GETDATE()
    WHERE SalaryPaymentHedearId IN (SELECT SalaryPaymentHedearId FROM @Salaries);
    SET @Done = @VoucherID;
END
GO
