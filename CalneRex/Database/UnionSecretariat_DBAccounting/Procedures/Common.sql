-- Lookups and settings of the secretariat database (UnionSecretariat_DBAccounting).
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

-- Marks a secretariat lookup deleted; one value: 1 when deleted, -1 when a live letter or letter
-- operation uses it, 0 when there is no such lookup.
CREATE PROCEDURE [dbo].[spDeleteSeLookup]
    @id int
AS
BEGIN
    SET NOCOUNT ON;
    IF NOT EXISTS (SELECT 1 FROM dbo.Lookup WHERE LookupID = @id AND ISNULL(IsDeleted, 0) = 0)
    BEGIN
        SELECT 0;
        RETURN;
    END
    IF EXISTS (SELECT 1 FROM dbo.LettersList l
               WHERE ISNULL(l.IsDeleted, 0) = 0
                 AND (@id IN (l.SectionLkpId, l.SecretariatLkpId, l.ArrangementLkpId, l.LetterPriorityLkpId, l.RecieverLkpId,
                              l.LetterRecieveKindLkpId, l.PostCompanyLkpId, l.PostKindLkpId)
                      OR (ISNULL(l.IsElectronicLetter, 0) = 0 AND l.ForeignRecieverLkpId = @id)
                      OR EXISTS (SELECT 1 FROM (SELECT CAST(N'<i>' + REPLACE(ISNULL(l.AttachmentTypeLkpIds, N''), N',', N'</i><i>') + N'</i>' AS xml)) x (v)
                                 CROSS APPLY x.v.nodes(N'i') s (n)
                                 WHERE TRY_CAST(LTRIM(RTRIM(s.n.value(N'.', N'nvarchar(max)'))) AS int) = @id)))
       OR EXISTS (SELECT 1 FROM dbo.LetterOperations o
                  WHERE ISNULL(o.IsDeleted, 0) = 0 AND (o.SectionLkpId = @id OR o.LetterStatusLkp = @id))
    BEGIN
        SELECT -1;
        RETURN;
    END
    UPDATE dbo.Lookup SET IsDeleted = 1 WHERE LookupID = @id;
    SELECT 1;
END
GO

-- Saves an image setting (the letter's header logo, signature or blank page) under its title,
-- added when missing; a NULL image clears it.
CREATE PROCEDURE [dbo].[spInsertSystemSettingLogo]
    @image1 varbinary(max),
    @SystemSettingTitle nvarchar(500),
    @userId int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.SystemSetting
    SET SystemSettingBinaryData = @image1, ModifiedBy = @userId, ModifiedDate = GETDATE()
    WHERE SystemSettingTitle = @SystemSettingTitle;
    IF @@ROWCOUNT = 0
        INSERT INTO dbo.SystemSetting (SystemSettingTitle, SystemSettingBinaryData, ModifiedBy, ModifiedDate)
        VALUES (@SystemSettingTitle, @image1, @userId, GETDATE());
END
GO
