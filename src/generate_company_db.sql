CREATE DATABASE [sample_company]
GO

USE [sample_company]
GO

CREATE TABLE [dbo].[tbl_company](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[company_number] [int] NULL,
	[company_name] [nvarchar](255) NULL,
	[company_database] [nvarchar](255) NULL,
	[company_type] [nvarchar](255) NULL,
	[company_activity] [nvarchar](255) NULL,
	[company_city] [nvarchar](255) NULL,
	[company_address] [nvarchar](4000) NULL,
	[company_phone] [nvarchar](255) NULL,
	[company_mobile] [nvarchar](255) NULL,
	[company_fax] [nvarchar](255) NULL,
	[company_email] [nvarchar](4000) NULL,
	[company_web] [nvarchar](4000) NULL,
	[company_owner] [nvarchar](255) NULL,
	[company_notice] [nvarchar](4000) NULL,
 CONSTRAINT [PK_tbl_company] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO
