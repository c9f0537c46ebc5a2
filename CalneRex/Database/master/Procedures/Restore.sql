-- Procedures of master. SYS_Restore_DbAccounting restores a backup file (@SYS_Name) over the
-- database @DB_Name, keeping its files where they are: the program's restore, the updater's
-- restore of its update database and its roll-back after a failed update call it. The logical
-- file name is read from the backup's description after "_*_" (as spBackupDatabase writes it),
-- else the database name is taken; the files are renamed to the database's name afterwards. One
-- row: Ok 1 when restored, 0 when the restore failed (the database is set back to multi-user).
-- The body is the one 002 (FunctionDb.UpdateSysRestoreSp) writes; the database and file names are
-- put into the RESTORE statements, so they are built as text.
SET ANSI_NULLS ON;
SET QUOTED_IDENTIFIER ON;
GO

CREATE PROCEDURE [dbo].[SYS_Restore_DbAccounting]                    
                                    @SYS_Name		NVARCHAR(2048), 
	                                @DB_Name		NVARCHAR(2048)  	  
                                    AS BEGIN 
                                          DECLARE @Query				NVARCHAR(MAX),     
                                                  @LogicalName 			NVARCHAR(2048),            
                                                  @Param				NVARCHAR(2048), 
                                                  @DB_Path				NVARCHAR(2048),
                                                  @DB_Backup_Name		NVARCHAR(2048)                  
                                          DECLARE @header TABLE (  
                                                 BackupName			NVARCHAR(128) 
          	                                    ,BackupDescription	NVARCHAR(2000) 
          	                                    ,BackupType			smallint 
          	                                    ,ExpirationDate		datetime 
          	                                    ,Compressed			tinyint 
          	                                    ,Position			smallint 
          	                                    ,DeviceType			tinyint 
          	                                    ,UserName			NVARCHAR(128) 
          	                                    ,ServerName			NVARCHAR(128) 
          	                                    ,DatabaseName		NVARCHAR(128) 
          	                                    ,DatabaseVersion	INT 
          	                                    ,DatabaseCreationDate datetime 
          	                                    ,BackupSize			numeric(20,0) 
          	                                    ,FirstLSN			numeric(25,0) 
          	                                    ,LastLSN			numeric(25,0) 
          	                                    ,CheckpointLSN		numeric(25,0) 
          	                                    ,DatabaseBackupLSN	numeric(25,0) 
          	                                    ,BackupStartDate	datetime 
          	                                    ,BackupFinishDate	datetime 
          	                                    ,SortOrder			smallint 
          	                                    ,[CodePage]			smallint 
          	                                    ,UnicodeLocaleId		INT 
          	                                    ,UnicodeComparisonStyle INT 
          	                                    ,CompatibilityLevel		tinyint 
          	                                    ,SoftwareVendorId		INT 
          	                                    ,SoftwareVersionMajor INT 
          	                                    ,SoftwareVersionMinor INT 
          	                                    ,SoftwareVersionBuild INT 
          	                                    ,MachineName		NVARCHAR(128) 
          	                                    ,Flags				INT 
          	                                    ,BindingID			uniqueidentifier 
          	                                    ,RecoveryForkID		uniqueidentifier 
          	                                    ,Collation			NVARCHAR(128) 
          	                                    ,FamilyGUID			uniqueidentifier 
          	                                    ,HasBulkLoggedData	bit 
          	                                    ,IsSnapshot			bit 
                                               ,IsReadOnly			bit 
          	                                    ,IsSingleUser		bit 
          	                                    ,HasBackupChecksums bit 
                                                ,IsDamaged			bit 
          	                                    ,BegibsLogChain		bit 
          	                                    ,HasIncompleteMetaData bit 
          	                                    ,IsForceOffline		bit 
          	                                    ,IsCopyOnly			bit 
          	                                    ,FirstRecoveryForkID uniqueidentifier 
          	                                    ,ForkPointLSN		numeric(25,0) 
          	                                    ,RecoveryModel		NVARCHAR(128) 
          	                                    ,DifferentialBaseLSN numeric(25,0) 
          	                                    ,DifferentialBaseGUID uniqueidentifier 
          	                                    ,BackupTypeDescription NVARCHAR(60) 
          	                                    ,BackupSetGUID		uniqueidentifier 
          	                                    ,CompressedBackupSize bigint
                                                ,containment int
--,KeyAlgorithm nvarchar(32)
	--	,EncryptorThumbprint varbinary(20)
--		,EncryptorType nvarchar(32)
)  
              	
                                          INSERT INTO @header EXEC('RESTORE HEADERONLY FROM DISK = N'''+@SYS_Name+'''')                    
                                          SELECT @DB_Backup_Name = BackupDescription FROM @header     
                                          IF ISNULL(@DB_Backup_Name,'')=''
                                             SET @DB_Backup_Name = @DB_Name
                                          ELSE
                                             SET @DB_Backup_Name = SUBSTRING (@DB_Backup_Name,CHARINDEX('_*_',@DB_Backup_Name)+3,LEN(@DB_Backup_Name))            
                  
                                          SET @Param = N'@POUT Nvarchar(2048) OUTPUT'   
                                          SELECT @DB_Path = filename FROM master.dbo.sysdatabases WHERE  ('[' + name + ']' = @DB_Name OR name = @DB_Name) 
                                          SELECT @DB_Path = LEFT(@DB_Path,CHARINDEX(@DB_Name,@DB_Path)-1) 
       
                                          DECLARE @OK		BIT      
                                          BEGIN TRY  			
                                                SET @OK = 1            
                                                SET @Query = '             
                                                    ALTER DATABASE [' + @DB_Name + ']  SET SINGLE_USER WITH ROLLBACK IMMEDIATE            
                                                    RESTORE DATABASE [' + @DB_Name + ']             
                                                       FROM DISK = ''' + @SYS_Name + ''' 			
                                                       WITH FILE = 1, 
                                                       MOVE N''' + @DB_Backup_Name + '''  
	                                                     TO N'''+@DB_Path + @DB_Name + '.mdf'', 
                                                       MOVE N''' + @DB_Backup_Name +'_log'' 
                                                       TO N'''+@DB_Path + @DB_Name + '_log.ldf'', 
                                                       KEEP_REPLICATION,  NOUNLOAD,  REPLACE,  STATS = 10            
                                                    ALTER DATABASE [' + @DB_Name + '] SET MULTI_USER '            
                                                EXEC(@Query) 			
                                                SET @Query = ' SELECT @POUT = name 	
                                                                 FROM ['+@DB_Name+'].sys.database_files 
                                                                WHERE TYPE = 0 ' 			
                                                EXECUTE sp_executesql @Query ,@Param,@LogicalName OUTPUT              
                                                IF (@LogicalName <> @DB_Name)            
                                                BEGIN   			
                                                    SET @Query = ' USE [Master] 
                 			                                       ALTER DATABASE ['+@DB_Name+'] MODIFY FILE (NAME=N'''+@LogicalName+''', NEWNAME=N'''+@DB_Name+''') 			  
                 			                                       USE [Master]    			  
                 			                                       ALTER DATABASE ['+@DB_Name+'] MODIFY FILE (NAME=N'''+@LogicalName+'_log'', NEWNAME=N'''+@DB_Name+'_log'') 			  
                 			                                       USE ['+@DB_Name+'] 			  
                 			                                       DBCC SHRINKFILE (N'''+@DB_Name+'_log'' , 1)WITH NO_INFOMSGS' 			  
                                                    EXEC(@Query)  		    
                                                END	    
                                          END TRY	    
                                          BEGIN CATCH           
                                                SET @OK = 0	          
                                                SET @Query = ' ALTER DATABASE [' + @DB_Name + '] SET MULTI_USER '           
                                                EXEC(@Query)       
                                          END CATCH 	          
                                          SELECT @OK AS Ok 
                                    END
GO
