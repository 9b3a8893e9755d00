CREATE DATABASE [orange_db] ON PRIMARY
( NAME = N'orange_db', FILENAME = N'xxpath1' )
 LOG ON
( NAME = N'orange_db_log', FILENAME = N'xxpath2' )
GO

USE [orange_db]
GO

CREATE TABLE [dbo].[tbl_backup_setting](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[back_path1] [nvarchar](4000) NULL,
	[back_path2] [nvarchar](4000) NULL,
	[back_when_close] [bit] NULL,
	[ask_when_back] [bit] NULL,
 CONSTRAINT [PK_tbl_backup_setting] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_barcode](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_item_id] [int] NULL,
	[f_barcode] [nvarchar](255) NULL,
 CONSTRAINT [PK_tbl_barcode] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_bill_mov](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_user_id] [int] NULL,
	[f_bill_id] [int] NULL,
	[f_mov_type] [int] NULL,
	[f_date] [datetime] NULL,
 CONSTRAINT [PK_tbl_bill_mov] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_bill_payment_tools](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[curr_id] [int] NULL,
	[bill_type_index] [int] NULL,
 CONSTRAINT [PK_tbl_bill_payment_tools] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_bills](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_bill_number] [int] NULL,
	[f_bill_type] [int] NULL,
	[f_bill_total] [decimal](18, 3) NULL,
	[f_bill_discount] [decimal](18, 3) NULL,
	[f_bill_extra] [decimal](18, 3) NULL,
	[f_bill_safi] [decimal](18, 3) NULL,
	[f_is_cash] [bit] NULL,
	[f_bill_date] [datetime] NULL,
	[f_bill_bian] [nvarchar](4000) NULL,
	[f_bill_iso] [nvarchar](4000) NULL,
	[f_client_id] [int] NULL,
	[f_curr_id] [int] NULL,
	[f_curr_value] [decimal](18, 3) NULL,
	[f_store_id] [int] NULL,
	[f_store_id2] [int] NULL,
	[f_payment] [decimal](18, 3) NULL,
	[f_remain] [decimal](18, 3) NULL,
	[f_mandob_id] [int] NULL,
	[f_branch_id] [int] NULL,
	[f_input_id] [int] NULL,
	[f_mandob_discount] [decimal](18, 3) NULL,
	[f_user_id] [int] NULL,
	[f_table_id] [int] NULL,
	[f_hole_id] [int] NULL,
	[f_is_still_open] [bit] NULL,
	[f_tasdeed_type] [int] NULL,
	[f_factory_id] [int] NULL,
	[f_order_id] [int] NULL,
	[f_bill_day] [int] NULL DEFAULT ((0)),
 CONSTRAINT [PK_tbl_bills] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_bills_detail](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_bill_id] [int] NULL,
	[f_item_id] [int] NULL,
	[f_item_unit_id] [int] NULL,
	[f_unit_rate] [decimal](18, 3) NULL,
	[f_count] [decimal](18, 3) NULL,
	[f_w_ka] [decimal](18, 3) NULL,
	[f_w_safi] [decimal](18, 3) NULL,
	[f_item_price] [decimal](18, 3) NULL,
	[f_total] [decimal](18, 3) NULL,
	[f_w_discount] [decimal](18, 3) NULL,
	[f_discount_percent] [decimal](18, 3) NULL,
	[f_discount] [decimal](18, 3) NULL,
	[f_extra_percent] [decimal](18, 3) NULL,
	[f_extra] [decimal](18, 3) NULL,
	[f_safi] [decimal](18, 3) NULL,
	[f_safi_price] [decimal](18, 3) NULL,
	[f_prize] [float] NULL,
	[f_ave_price] [decimal](18, 3) NULL,
	[f_item_merge_id] [int] NULL,
	[f_id_row] [int] NULL,
	[f_item_value] [decimal](18, 3) NULL,
	[f_expire] [datetime] NULL,
	[f_serial] [nvarchar](255) NULL,
	[f_raf] [nvarchar](255) NULL,
	[f_w] [nvarchar](255) NULL,
	[f_degree] [nvarchar](255) NULL,
	[f_tarkeeb] [nvarchar](255) NULL,
	[f_style] [nvarchar](255) NULL,
 CONSTRAINT [PK_tbl_bills_detail] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_bills_set](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_bill_type] [int] NULL,
	[f_curr_id] [int] NULL,
	[price_type_name] [nvarchar](255) NULL,
	[index_price] [int] NULL,
	[f_store_id] [int] NULL,
	[is_price_change] [bit] NULL,
	[f_type_pay_index] [int] NULL,
 CONSTRAINT [PK_tbl_bills_set] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_box_tools](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[period_index] [int] NULL,
	[curr_id] [int] NULL,
	[index_ta] [int] NULL,
	[is_use_time] [bit] NULL,
	[is_all_branch] [bit] NULL,
	[is_last_ras] [bit] NULL,
	[first] [datetime] NULL,
	[second] [datetime] NULL,
 CONSTRAINT [PK_tbl_box_tools] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_branch](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_branch_name] [nvarchar](255) NULL,
	[f_branch_owner] [nvarchar](255) NULL,
	[f_branch_phone] [nvarchar](255) NULL,
	[f_branch_mobile] [nvarchar](255) NULL,
	[f_branch_address] [nvarchar](4000) NULL,
	[f_branch_parent_id] [int] NULL,
	[f_branch_notice] [nvarchar](4000) NULL,
 CONSTRAINT [PK_tbl_branch] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_calculate](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[emp_id] [int] NULL,
	[salary] [decimal](18, 3) NULL,
	[month] [int] NULL,
	[year] [int] NULL,
	[totaldiscount] [decimal](18, 3) NULL,
	[totalprize] [decimal](18, 3) NULL,
	[totalself] [decimal](18, 3) NULL,
	[branch_id] [int] NULL,
	[curr_id] [int] NULL,
	[curr_value] [decimal](18, 3) NULL,
	[safi] [decimal](18, 3) NULL,
 CONSTRAINT [PK_tbl_calculate] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_calculate_detail](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[id_calculate] [int] NULL,
	[id_prize] [int] NULL,
	[id_discount] [int] NULL,
	[id_self] [int] NULL,
 CONSTRAINT [PK_tbl_calculate_detail] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_client](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[client_name] [nvarchar](255) NULL,
	[client_company] [nvarchar](255) NULL,
	[client_mohavaza] [nvarchar](255) NULL,
	[client_city] [nvarchar](255) NULL,
	[client_address] [nvarchar](4000) NULL,
	[client_phone] [nvarchar](255) NULL,
	[client_mobile] [nvarchar](255) NULL,
	[client_fax] [nvarchar](255) NULL,
	[client_email] [nvarchar](4000) NULL,
	[client_web] [nvarchar](4000) NULL,
	[client_notice] [nvarchar](4000) NULL,
	[client_discount] [decimal](18, 3) NULL,
	[client_max_deen] [decimal](18, 3) NULL,
	[is_tajer] [bit] NULL,
	[index_price] [int] NULL,
	[price_type_name] [nvarchar](255) NULL,
	[emp_name] [nvarchar](255) NULL,
	[is_stop] [bit] NULL,
 CONSTRAINT [PK_tbl_client] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_client_tools](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[period_index] [int] NULL,
	[curr_id] [int] NULL,
	[index_ta] [int] NULL,
	[is_show_detail] [bit] NULL,
	[is_from_last_tar] [bit] NULL,
	[is_last_ras] [bit] NULL,
 CONSTRAINT [PK_tbl_client_tools] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_col_point_tools](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[col_name] [nvarchar](255) NULL,
	[is_visible] [bit] NULL,
	[f_point_id] [int] NULL,
 CONSTRAINT [PK_tbl_col_point_tools] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_col_tools](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[col_name] [nvarchar](255) NULL,
	[is_visible] [bit] NULL,
	[f_bill_type] [int] NULL,
 CONSTRAINT [PK_tbl_col_tools] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_color_bill](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[top_r] [int] NULL,
	[top_r2] [int] NULL,
	[top_l] [int] NULL,
	[bottom_r] [int] NULL,
	[bottom_l] [int] NULL,
	[bottom_l2] [int] NULL,
 CONSTRAINT [PK_tbl_color_bill] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_curr](
	[curr_id] [int] IDENTITY(1,1) NOT NULL,
	[curr_name] [nvarchar](255) NULL,
	[curr_symbol] [nvarchar](255) NULL,
	[curr_value] [decimal](18, 3) NULL,
	[curr_index] [int] NULL,
 CONSTRAINT [PK_tbl_curr] PRIMARY KEY CLUSTERED 
(
	[curr_id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_customize_client_discount](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[client_id] [int] NULL,
	[is_item] [bit] NULL,
	[discount_percent] [decimal](18, 3) NULL,
	[item_group_id] [int] NULL,
 CONSTRAINT [PK_tbl_customize_client_discount] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_customize_client_price](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[client_id] [int] NULL,
	[item_id] [int] NULL,
	[item_unit_id] [int] NULL,
	[item_price] [decimal](18, 3) NULL,
 CONSTRAINT [PK_tbl_customize_client_price] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_customize_range](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[from_point] [decimal](18, 3) NULL,
	[to_point] [decimal](18, 3) NULL,
	[discount_percent] [decimal](18, 3) NULL,
	[is_point] [bit] NULL,
	[is_active] [bit] NULL,
 CONSTRAINT [PK_tbl_customize_range] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_daily_tools](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[period_index] [int] NULL,
	[curr_id] [int] NULL,
	[index_ta] [int] NULL,
	[index_bill_type] [int] NULL,
	[is_all_branch] [bit] NULL,
 CONSTRAINT [PK_tbl_daily_tools] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_default_units_setting](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_unit_name] [nvarchar](255) NULL,
	[f_unit_rate] [decimal](18, 3) NULL,
 CONSTRAINT [PK_tbl_default_units_setting] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_deon_tools](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[client_type_index] [int] NULL,
	[curr_id] [int] NULL,
	[index_ta] [int] NULL,
 CONSTRAINT [PK_tbl_deon_tools] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_draw_setting](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[connection_index] [int] NULL,
	[com_name] [nvarchar](255) NULL,
	[printer_name] [nvarchar](255) NULL,
 CONSTRAINT [PK_tbl_draw_setting] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_email_setting](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[servername] [nvarchar](255) NULL,
	[sendername] [nvarchar](255) NULL,
	[senderemail] [nvarchar](4000) NULL,
	[senderpass] [nvarchar](255) NULL,
	[is_send_to_client] [bit] NULL,
	[is_send_to_email] [bit] NULL,
	[recemail] [nvarchar](4000) NULL,
	[is_contain_box] [bit] NULL,
	[is_contain_win] [bit] NULL,
	[is_contain_money] [bit] NULL,
	[is_contain_daily] [bit] NULL,
 CONSTRAINT [PK_tbl_email_setting] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_emp](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[emp_no] [int] NULL,
	[emp_name] [nvarchar](255) NULL,
	[branch_id] [int] NULL,
	[gender] [nvarchar](255) NULL,
	[birth_date] [datetime] NULL,
	[father] [nvarchar](255) NULL,
	[mother] [nvarchar](255) NULL,
	[blod] [nvarchar](255) NULL,
	[phone] [nvarchar](255) NULL,
	[mobile] [nvarchar](255) NULL,
	[address] [nvarchar](4000) NULL,
	[email] [nvarchar](4000) NULL,
	[personal_notice] [nvarchar](4000) NULL,
	[degree] [nvarchar](255) NULL,
	[department] [nvarchar](255) NULL,
	[q_notice] [nvarchar](4000) NULL,
	[startdwam] [nvarchar](255) NULL,
	[enddwam] [nvarchar](255) NULL,
	[numdwam] [int] NULL,
	[salary] [decimal](18, 3) NULL,
	[daysalary] [decimal](18, 3) NULL,
	[hoursalary] [decimal](18, 3) NULL,
	[curr_id] [int] NULL,
	[dwam_notice] [nvarchar](4000) NULL,
	[is_stop] [bit] NULL,
 CONSTRAINT [PK_tbl_emp] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_emp_discount](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[my_id] [int] NULL,
	[emp_id] [int] NULL,
	[date] [datetime] NULL,
	[total] [decimal](18, 3) NULL,
	[curr_id] [int] NULL,
	[curr_value] [decimal](18, 3) NULL,
	[firstpayment] [decimal](18, 3) NULL,
	[type_discount] [int] NULL,
	[notice] [nvarchar](4000) NULL,
 CONSTRAINT [PK_tbl_emp_discount] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_emp_discount_detail](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[id_emp_discount] [int] NULL,
	[payment] [decimal](18, 3) NULL,
	[num_payment] [int] NULL,
	[paymentdate] [datetime] NULL,
	[is_calculate] [bit] NULL,
	[bian] [nvarchar](4000) NULL,
 CONSTRAINT [PK_tbl_emp_discount_detail] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_factory_company](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[company_name] [nvarchar](255) NULL,
	[company_city] [nvarchar](255) NULL,
	[company_address] [nvarchar](4000) NULL,
	[company_phone] [nvarchar](255) NULL,
	[company_mobile] [nvarchar](255) NULL,
	[company_fax] [nvarchar](255) NULL,
	[company_email] [nvarchar](4000) NULL,
	[company_web] [nvarchar](4000) NULL,
	[company_owner] [nvarchar](255) NULL,
	[compnay_notice] [nvarchar](4000) NULL,
 CONSTRAINT [PK_tbl_factory_company] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_form_setting](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[type_name] [nvarchar](255) NULL,
	[is_col_visible1] [bit] NULL,
	[is_col_visible2] [bit] NULL,
	[is_col_visible3] [bit] NULL,
	[is_col_visible4] [bit] NULL,
	[is_col_visible5] [bit] NULL,
	[is_col_visible6] [bit] NULL,
	[is_col_visible7] [bit] NULL,
	[is_col_visible8] [bit] NULL,
	[is_col_visible9] [bit] NULL,
	[is_col_visible10] [bit] NULL,
	[is_col_visible11] [bit] NULL,
	[is_col_visible12] [bit] NULL,
	[is_col_visible13] [bit] NULL,
	[is_col_visible14] [bit] NULL,
	[is_col_visible15] [bit] NULL,
	[is_col_visible16] [bit] NULL,
	[is_col_visible17] [bit] NULL,
	[is_col_visible18] [bit] NULL,
	[is_col_visible19] [bit] NULL,
	[is_col_visible20] [bit] NULL,
	[is_col_visible21] [bit] NULL,
	[is_col_visible22] [bit] NULL,
	[is_col_visible23] [bit] NULL,
 CONSTRAINT [PK_tbl_form_setting] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_general_setting](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[is_alarm_max] [bit] NULL,
	[is_alarm_min] [bit] NULL,
	[is_alarm_neg] [bit] NULL,
	[is_prevent_neg] [bit] NULL,
	[order_day] [int] NULL,
	[expire_day] [int] NULL,
	[tak_day] [int] NULL,
	[is_alarm_when_sell_expire] [bit] NULL,
	[is_prevent_when_sell_expire] [bit] NULL,
	[sell_expire_day] [int] NULL,
	[is_alarm_when_buy_expire] [bit] NULL,
	[is_prevent_when_buy_expire] [bit] NULL,
	[buy_expire_day] [int] NULL,
	[is_alarm_repeate] [bit] NULL,
	[g_w] [int] NULL,
	[g_h] [int] NULL,
	[i_w] [int] NULL,
	[i_h] [int] NULL,
	[g_size] [int] NULL,
	[i_size] [int] NULL,
	[is_calculate_item] [bit] NULL,
	[is_update_change_avg] [bit] NULL,
	[is_del_change_avg] [bit] NULL,
	[is_branch_tarkeem_mostakel] [bit] NULL,
	[alarm_bill_day] [int] NULL,
 CONSTRAINT [PK_tbl_general_setting] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_groups](
	[g_id] [int] IDENTITY(1,1) NOT NULL,
	[g_name] [nvarchar](255) NULL,
	[g_parent_id] [int] NULL,
	[g_symbol] [nvarchar](255) NULL,
	[is_sell_group] [bit] NULL,
 CONSTRAINT [PK_tbl_groups] PRIMARY KEY CLUSTERED 
(
	[g_id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_hole](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_hole_name] [nvarchar](255) NULL,
	[default_printer] [nvarchar](255) NULL,
	[notice] [nvarchar](4000) NULL,
 CONSTRAINT [PK_tbl_hole] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_items](
	[f_item_id] [int] IDENTITY(1,1) NOT NULL,
	[f_item_no] [int] NULL,
	[f_group_symbol] [nvarchar](255) NULL,
	[f_item_symbol] [nvarchar](255) NULL,
	[f_item_name] [nvarchar](255) NULL,
	[f_item_weight] [nvarchar](255) NULL,
	[f_item_raf] [nvarchar](255) NULL,
	[f_item_degree] [nvarchar](255) NULL,
	[f_item_tarkeeb] [nvarchar](255) NULL,
	[f_item_style] [nvarchar](255) NULL,
	[f_has_serial] [bit] NULL,
	[f_has_expire] [bit] NULL,
	[f_is_service] [bit] NULL,
	[f_bouns1] [decimal](18, 3) NULL,
	[f_bouns2] [decimal](18, 3) NULL,
	[f_points] [decimal](18, 3) NULL,
	[f_points_value] [decimal](18, 3) NULL,
	[f_is_frozen] [bit] NULL,
	[f_currency_id] [int] NULL,
	[f_group_id] [int] NULL,
	[f_company_id] [int] NULL,
	[f_is_tas] [bit] NULL,
	[f_barcode] [nvarchar](255) NULL,
 CONSTRAINT [PK_tbl_items] PRIMARY KEY CLUSTERED 
(
	[f_item_id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_items_max_min](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_item_id] [int] NULL,
	[f_store_id] [int] NULL,
	[f_max] [decimal](18, 3) NULL,
	[f_min] [decimal](18, 3) NULL,
 CONSTRAINT [PK_tbl_items_max_min] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_mad_mak_type](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_is_mad] [bit] NULL,
	[f_name] [nvarchar](50) NULL,
 CONSTRAINT [PK_tbl_mad_mak_type] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_mandob](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[mandob_name] [nvarchar](255) NULL,
	[mandob_address] [nvarchar](4000) NULL,
	[mandob_phone] [nvarchar](255) NULL,
	[mandob_mobile] [nvarchar](255) NULL,
	[mandob_fax] [nvarchar](255) NULL,
	[mandob_email] [nvarchar](4000) NULL,
	[mandob_web] [nvarchar](4000) NULL,
	[mandob_notice] [nvarchar](4000) NULL,
	[mandob_percent] [decimal](18, 3) NULL,
 CONSTRAINT [PK_tbl_mandob] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_mandob_tools](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[period_index] [int] NULL,
	[curr_id] [int] NULL,
	[index_ta] [int] NULL,
	[index_bill_type] [int] NULL,
	[is_show_detail] [bit] NULL,
	[is_last_ras] [bit] NULL,
 CONSTRAINT [PK_tbl_mandob_tools] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_max_id_row](
	[id] [int] NULL
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_merge](
	[f_merge_id] [int] IDENTITY(1,1) NOT NULL,
	[f_item_id] [int] NULL,
	[f_item_in_id] [int] NULL,
	[f_unit_in_id] [int] NULL,
	[f_value_in] [decimal](18, 3) NULL,
 CONSTRAINT [PK_tbl_merge] PRIMARY KEY CLUSTERED 
(
	[f_merge_id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_money_tools](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[period_index] [int] NULL,
	[curr_id] [int] NULL,
	[index_ta] [int] NULL,
	[index_bill_type] [int] NULL,
	[index_coast] [int] NULL,
	[is_all_branch] [bit] NULL,
	[is_taj_mor] [bit] NULL,
	[is_taj_sal] [bit] NULL,
 CONSTRAINT [PK_tbl_money_tools] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_order](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_order_number] [int] NULL,
	[f_order_type] [int] NULL,
	[f_order_total] [decimal](18, 3) NULL,
	[f_order_safi] [decimal](18, 3) NULL,
	[f_is_cash] [bit] NULL,
	[f_order_date] [datetime] NULL,
	[f_order_tas] [datetime] NULL,
	[f_order_bian] [nvarchar](4000) NULL,
	[f_client_id] [int] NULL,
	[f_curr_id] [int] NULL,
	[f_curr_value] [decimal](18, 3) NULL,
	[f_store_id] [int] NULL,
	[f_payment] [decimal](18, 3) NULL,
	[f_remain] [decimal](18, 3) NULL,
	[f_branch_id] [int] NULL,
	[f_is_complete] [bit] NULL,
 CONSTRAINT [PK_tbl_order] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_order_detail](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_order_id] [int] NULL,
	[f_item_id] [int] NULL,
	[f_item_unit_id] [int] NULL,
	[f_unit_rate] [decimal](18, 3) NULL,
	[f_item_value] [decimal](18, 3) NULL,
	[f_item_price] [decimal](18, 3) NULL,
	[f_total] [decimal](18, 3) NULL,
	[f_discount_percent] [decimal](18, 3) NULL,
	[f_discount] [decimal](18, 3) NULL,
	[f_extra_percent] [decimal](18, 3) NULL,
	[f_extra] [decimal](18, 3) NULL,
	[f_safi] [decimal](18, 3) NULL,
	[f_value_mos] [decimal](18, 3) NULL,
	[f_value_remain] [decimal](18, 3) NULL,
 CONSTRAINT [PK_tbl_order_detail] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_order_matbakh](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_bill_number] [int] NULL,
	[f_table_id] [int] NULL,
	[f_item_id] [int] NULL,
	[f_unit_rate] [decimal](18, 3) NULL,
	[f_item_value] [decimal](18, 3) NULL,
	[f_notice] [nvarchar](4000) NULL,
	[f_id_row] [int] NULL,
	[is_process] [bit] NULL,
 CONSTRAINT [PK_tbl_order_matbakh] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_order_table](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_order_number] [int] NULL,
	[f_bill_type] [int] NULL,
	[f_bill_total] [decimal](18, 3) NULL,
	[f_bill_discount] [decimal](18, 3) NULL,
	[f_bill_extra] [decimal](18, 3) NULL,
	[f_bill_safi] [decimal](18, 3) NULL,
	[f_is_cash] [bit] NULL,
	[f_bill_date] [datetime] NULL,
	[f_bill_bian] [nvarchar](4000) NULL,
	[f_bill_iso] [nvarchar](4000) NULL,
	[f_client_id] [int] NULL,
	[f_curr_id] [int] NULL,
	[f_curr_value] [decimal](18, 3) NULL,
	[f_store_id] [int] NULL,
	[f_store_id2] [int] NULL,
	[f_payment] [decimal](18, 3) NULL,
	[f_remain] [decimal](18, 3) NULL,
	[f_mandob_id] [int] NULL,
	[f_branch_id] [int] NULL,
	[f_input_id] [int] NULL,
	[f_mandob_discount] [decimal](18, 3) NULL,
	[f_user_id] [int] NULL,
	[f_table_id] [int] NULL,
	[f_hole_id] [int] NULL,
 CONSTRAINT [PK_tbl_order_table] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_order_table_detail](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_bill_id] [int] NULL,
	[f_order_id] [int] NULL,
 CONSTRAINT [PK_tbl_order_table_detail] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_partner](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[partner_name] [nvarchar](255) NULL,
	[partner_address] [nvarchar](4000) NULL,
	[partner_phone] [nvarchar](255) NULL,
	[partner_mobile] [nvarchar](255) NULL,
	[partner_fax] [nvarchar](255) NULL,
	[partner_email] [nvarchar](4000) NULL,
	[partner_web] [nvarchar](4000) NULL,
	[partner_notice] [nvarchar](4000) NULL,
	[partner_percent] [decimal](18, 3) NULL,
 CONSTRAINT [PK_tbl_partner] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_partner_company](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[partner_id] [int] NULL,
	[company_id] [int] NULL,
 CONSTRAINT [PK_tbl_partner_company] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_point_sell](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[point_name] [nvarchar](255) NULL,
	[f_curr_id] [int] NULL,
	[price_type_name] [nvarchar](255) NULL,
	[f_store_id] [int] NULL,
	[is_price_change] [bit] NULL,
 CONSTRAINT [PK_tbl_point_sell] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_prev](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[arabic_name] [nvarchar](255) NULL,
	[prev_name] [nvarchar](255) NULL,
	[id_parent] [int] NULL,
 CONSTRAINT [PK_tbl_prev] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_prev_user](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[id_prev] [int] NULL,
	[id_user] [int] NULL,
	[is_prev_active] [bit] NULL,
 CONSTRAINT [PK_tbl_prev_user] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_print_setting](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[logo] [varbinary](max) NULL,
	[company] [nvarchar](255) NULL,
	[phone1] [nvarchar](255) NULL,
	[phone2] [nvarchar](255) NULL,
	[mobile1] [nvarchar](255) NULL,
	[mobile2] [nvarchar](255) NULL,
	[fax] [nvarchar](255) NULL,
	[segelt] [nvarchar](255) NULL,
	[segels] [nvarchar](255) NULL,
	[billsize] [int] NULL,
	[sanadsize] [int] NULL,
	[defaultsize] [int] NULL,
	[autoprint] [bit] NULL,
	[notice] [nvarchar](4000) NULL,
	[address] [nvarchar](4000) NULL,
	[num_print] [int] NULL,
	[notice2] [nvarchar](4000) NULL,
 CONSTRAINT [PK_tbl_print_setting] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_register_move](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_branch_id] [int] NULL,
	[f_move_type] [int] NULL,
	[f_date] [datetime] NULL,
	[f_bian] [nvarchar](4000) NULL,
	[f_windows_name] [nvarchar](255) NULL,
	[f_user_id] [int] NULL,
	[f_computer] [nvarchar](255) NULL,
	[f_mac] [nvarchar](64) NULL,
 CONSTRAINT [PK_tbl_register_move] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_reserve](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_no] [int] NULL,
	[f_table_id] [int] NULL,
	[date] [datetime] NULL,
	[time] [datetime] NULL,
	[client_name] [nvarchar](255) NULL,
	[notice] [nvarchar](4000) NULL,
	[is_active] [bit] NULL,
 CONSTRAINT [PK_tbl_reserve] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_rest_setting](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[is_alarm_first_order] [bit] NULL,
	[first_order] [int] NULL,
	[is_alarm_second_order] [bit] NULL,
	[second_order] [int] NULL,
	[is_close_when_print] [bit] NULL,
	[is_print_when_close] [bit] NULL,
	[is_show_empty_hole] [bit] NULL,
	[is_remove_haj] [bit] NULL,
	[remove_haj] [int] NULL,
	[is_dis_by_group] [bit] NULL,
	[f_item_id1] [int] NULL,
	[f_item_id2] [int] NULL,
	[f_item_id3] [int] NULL,
	[f_item_id4] [int] NULL,
	[f_item_id5] [int] NULL,
	[is_print_items] [bit] NULL,
	[table_w] [int] NULL,
	[table_h] [int] NULL,
	[table_font] [int] NULL,
	[is_active_tax] [bit] NULL,
 CONSTRAINT [PK_tbl_rest_setting] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_safi_win_tools](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[period_index] [int] NULL,
	[curr_id] [int] NULL,
	[index_ta] [int] NULL,
	[index_bill_type] [int] NULL,
	[index_coast] [int] NULL,
	[is_all_branch] [bit] NULL,
 CONSTRAINT [PK_tbl_safi_win_tools] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_sand](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_sanad_id] [int] NULL,
	[f_sanad_date] [datetime] NULL,
	[f_curr_id] [int] NULL,
	[f_curr_value] [decimal](18, 3) NULL,
	[f_mad] [decimal](18, 3) NULL,
	[f_da] [decimal](18, 3) NULL,
	[f_client_id] [int] NULL,
	[f_notice] [nvarchar](4000) NULL,
	[f_sanad_type] [int] NULL,
	[f_branch_id] [int] NULL,
	[f_iso] [nvarchar](4000) NULL,
	[f_tak_detail_id] [int] NULL,
	[f_user_id] [int] NULL,
	[f_is_mad] [bit] NULL,
	[f_bill_id] [int] NULL,
 CONSTRAINT [PK_tbl_sand] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_show](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_show_number] [int] NULL,
	[f_show_total] [decimal](18, 3) NULL,
	[f_show_discount] [decimal](18, 3) NULL,
	[f_show_extra] [decimal](18, 3) NULL,
	[f_show_safi] [decimal](18, 3) NULL,
	[f_show_date] [datetime] NULL,
	[f_show_bian] [nvarchar](4000) NULL,
	[f_client_id] [int] NULL,
	[f_curr_id] [int] NULL,
	[f_curr_value] [decimal](18, 3) NULL,
	[f_store_id] [int] NULL,
	[f_branch_id] [int] NULL,
	[f_user_id] [int] NULL,
 CONSTRAINT [PK_tbl_show] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_show_detail](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_show_id] [int] NULL,
	[f_item_id] [int] NULL,
	[f_item_unit_id] [int] NULL,
	[f_unit_rate] [decimal](18, 3) NULL,
	[f_item_value] [decimal](18, 3) NULL,
	[f_item_price] [decimal](18, 3) NULL,
	[f_total] [decimal](18, 3) NULL,
	[f_discount_percent] [decimal](18, 3) NULL,
	[f_discount] [decimal](18, 3) NULL,
	[f_extra_percent] [decimal](18, 3) NULL,
	[f_extra] [decimal](18, 3) NULL,
	[f_safi] [decimal](18, 3) NULL,
	[f_prize] [decimal](18, 3) NULL,
 CONSTRAINT [PK_tbl_show_detail] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_store](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_store_name] [nvarchar](255) NULL,
	[f_store_owner] [nvarchar](255) NULL,
	[f_store_phone] [nvarchar](255) NULL,
	[f_store_mobile] [nvarchar](255) NULL,
	[f_store_address] [nvarchar](4000) NULL,
	[f_store_parent_id] [int] NULL,
	[f_store_notice] [nvarchar](4000) NULL,
 CONSTRAINT [PK_tbl_store] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_store_branch](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_branch_id] [int] NULL,
	[f_store_id] [int] NULL,
 CONSTRAINT [PK_tbl_store_branch] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_table](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_table_name] [nvarchar](255) NULL,
	[f_hole_id] [int] NULL,
	[num_chair] [int] NULL,
	[is_manager_table] [bit] NULL,
	[notice] [nvarchar](4000) NULL,
	[is_damage] [bit] NULL,
	[is_open] [bit] NULL,
	[is_print] [bit] NULL,
	[start_open_date] [datetime] NULL,
	[last_order_date] [datetime] NULL,
	[f_user_id] [int] NULL,
 CONSTRAINT [PK_tbl_table] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_table_order](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_order_number] [int] NULL,
	[f_bill_type] [int] NULL,
	[f_bill_total] [decimal](18, 3) NULL,
	[f_bill_discount] [decimal](18, 3) NULL,
	[f_bill_extra] [decimal](18, 3) NULL,
	[f_bill_safi] [decimal](18, 3) NULL,
	[f_is_cash] [bit] NULL,
	[f_bill_date] [datetime] NULL,
	[f_bill_bian] [nvarchar](4000) NULL,
	[f_bill_iso] [nvarchar](4000) NULL,
	[f_client_id] [int] NULL,
	[f_curr_id] [int] NULL,
	[f_curr_value] [decimal](18, 3) NULL,
	[f_store_id] [int] NULL,
	[f_store_id2] [int] NULL,
	[f_payment] [decimal](18, 3) NULL,
	[f_remain] [decimal](18, 3) NULL,
	[f_mandob_id] [int] NULL,
	[f_branch_id] [int] NULL,
	[f_input_id] [int] NULL,
	[f_order_id] [int] NULL,
	[f_mandob_discount] [decimal](18, 3) NULL,
	[f_user_id] [int] NULL,
	[f_table_id] [int] NULL,
	[f_hole_id] [int] NULL,
 CONSTRAINT [PK_tbl_table_order] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_tak](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_tak_number] [int] NULL,
	[f_is_type_paid] [bit] NULL,
	[f_total] [decimal](18, 3) NULL,
	[f_first_date] [datetime] NULL,
	[f_period] [int] NULL,
	[f_period_index] [int] NULL,
	[f_first_payment] [decimal](18, 3) NULL,
	[f_curr_id] [int] NULL,
	[f_curr_value] [decimal](18, 3) NULL,
	[notice] [nvarchar](4000) NULL,
	[f_client_id] [int] NULL,
 CONSTRAINT [PK_tbl_tak] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_tak_detail](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_tak_id] [int] NULL,
	[f_payment] [decimal](18, 3) NULL,
	[f_date] [datetime] NULL,
	[f_bian] [nvarchar](4000) NULL,
 CONSTRAINT [PK_tbl_tak_detail] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_tasdeed_state_tools](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[curr_id] [int] NULL,
	[client_id] [int] NULL,
	[mandob_id] [int] NULL,
	[branch_id] [int] NULL,
	[user_id] [int] NULL,
	[tasdeed_state_index] [int] NULL,
	[type_index] [int] NULL,
 CONSTRAINT [PK_tbl_tasdeed_state_tools] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_tax](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[tax_name] [nvarchar](255) NULL,
	[is_percent] [bit] NULL,
	[tax_percent] [decimal](18, 3) NULL,
	[tax_value] [decimal](18, 3) NULL,
 CONSTRAINT [PK_tbl_tax] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_units](
	[f_unit_id] [int] IDENTITY(1,1) NOT NULL,
	[f_unit_name] [nvarchar](255) NULL,
	[f_unit_rate] [decimal](18, 3) NULL,
	[f_sell_price] [decimal](18, 3) NULL,
	[f_ngmla_price] [decimal](18, 3) NULL,
	[f_gmla_price] [decimal](18, 3) NULL,
	[f_export_price] [decimal](18, 3) NULL,
	[f_moaz_price] [decimal](18, 3) NULL,
	[f_buy_price] [decimal](18, 3) NULL,
	[f_barcode] [nvarchar](255) NULL,
	[f_default] [nvarchar](255) NULL,
	[f_item_id] [int] NULL,
 CONSTRAINT [PK_tbl_units] PRIMARY KEY CLUSTERED 
(
	[f_unit_id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_users](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[user_name] [nvarchar](255) NULL,
	[user_pass] [nvarchar](255) NULL,
	[confirm_user_pass] [nvarchar](255) NULL,
	[is_admin] [bit] NULL,
	[is_non_active_acount] [bit] NULL,
	[is_login] [bit] NULL,
	[father_name] [nvarchar](255) NULL,
	[mother_name] [nvarchar](255) NULL,
	[mobile] [nvarchar](255) NULL,
	[phone] [nvarchar](255) NULL,
	[address] [nvarchar](4000) NULL,
	[max_discount] [decimal](18, 3) NULL,
	[computer_name] [nvarchar](255) NULL,
 CONSTRAINT [PK_tbl_users] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_worker](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[worker_name] [nvarchar](100) NULL,
	[worker_address] [nvarchar](50) NULL,
	[worker_phone] [nvarchar](50) NULL,
	[worker_mobile] [nvarchar](50) NULL,
	[worker_notice] [nvarchar](50) NULL,
 CONSTRAINT [PK_tbl_worker] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_worker_bill](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_bill_number] [int] NULL,
	[f_bill_total] [decimal](18, 3) NULL,
	[f_bill_date] [datetime] NULL,
	[f_curr_id] [int] NULL,
	[f_curr_value] [decimal](18, 3) NULL,
 CONSTRAINT [PK_tbl_worker_bill] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[tbl_worker_bill_detail](
	[id] [int] IDENTITY(1,1) NOT NULL,
	[f_bill_id] [int] NULL,
	[f_item_id] [int] NULL,
	[f_worker_id] [int] NULL,
	[f_item_value] [decimal](18, 3) NULL,
	[f_item_price] [decimal](18, 3) NULL,
	[f_total] [decimal](18, 3) NULL,
 CONSTRAINT [PK_tbl_worker_bill_detail] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
GO

CREATE VIEW [dbo].[bills_view]
AS
SELECT dbo.tbl_bills.f_bill_type, dbo.tbl_bills_detail.f_bill_id, dbo.tbl_bills_detail.f_item_id, dbo.tbl_bills_detail.f_item_unit_id, dbo.tbl_bills_detail.f_w_safi, dbo.tbl_bills_detail.f_item_price, dbo.tbl_bills_detail.f_total,
 dbo.tbl_bills_detail.f_discount_percent, dbo.tbl_bills_detail.f_discount, dbo.tbl_bills_detail.f_extra_percent, dbo.tbl_bills_detail.f_extra, dbo.tbl_bills_detail.f_safi_price, dbo.tbl_bills_detail.f_safi, dbo.tbl_bills_detail.f_prize, dbo.tbl_bills.f_bill_date,
 dbo.tbl_bills.f_curr_value, dbo.tbl_bills_detail.f_unit_rate, dbo.tbl_bills_detail.f_ave_price, dbo.tbl_bills.f_curr_id, dbo.tbl_bills_detail.id AS bills_detail_id, dbo.tbl_bills.f_store_id, dbo.tbl_bills.f_client_id, dbo.tbl_items.f_group_symbol,
 dbo.tbl_items.f_item_symbol, dbo.tbl_items.f_item_name, dbo.tbl_items.f_has_expire, dbo.tbl_items.f_has_serial, dbo.tbl_items.f_is_service, dbo.tbl_items.f_is_frozen, dbo.tbl_items.f_currency_id, dbo.tbl_items.f_group_id, dbo.tbl_items.f_company_id,
 dbo.tbl_bills.f_branch_id, dbo.tbl_bills.f_mandob_id, dbo.tbl_bills.f_bill_number, dbo.tbl_bills.f_input_id, dbo.tbl_bills.f_bill_safi, dbo.tbl_bills.f_is_cash, dbo.tbl_bills.f_payment, dbo.tbl_bills.f_order_id, dbo.tbl_items.f_points_value, dbo.tbl_bills.id AS bill_id,
 dbo.tbl_bills.f_is_still_open, dbo.tbl_bills.f_user_id, dbo.tbl_bills.f_table_id, dbo.tbl_bills.f_hole_id, dbo.tbl_units.f_unit_name, dbo.tbl_bills_detail.f_item_merge_id,
 dbo.tbl_bills_detail.f_count, dbo.tbl_bills_detail.f_w_ka, dbo.tbl_bills_detail.f_w_discount, dbo.tbl_bills_detail.f_id_row, COALESCE(dbo.tbl_bills_detail.f_item_value, dbo.tbl_bills_detail.f_w_safi) AS f_item_value,
 dbo.tbl_bills_detail.f_serial, dbo.tbl_bills_detail.f_expire
FROM dbo.tbl_bills INNER JOIN dbo.tbl_bills_detail ON dbo.tbl_bills.id = dbo.tbl_bills_detail.f_bill_id
 INNER JOIN dbo.tbl_items ON dbo.tbl_bills_detail.f_item_id = dbo.tbl_items.f_item_id
 INNER JOIN dbo.tbl_units ON dbo.tbl_bills_detail.f_item_unit_id = dbo.tbl_units.f_unit_id
GO

CREATE VIEW [dbo].[view_hole]
AS
SELECT dbo.tbl_table.id AS table_id, dbo.tbl_table.f_table_name, dbo.tbl_table.f_hole_id, dbo.tbl_hole.f_hole_name, dbo.tbl_table.num_chair, dbo.tbl_table.is_open, dbo.tbl_table.is_damage
FROM dbo.tbl_table INNER JOIN dbo.tbl_hole ON dbo.tbl_table.f_hole_id = dbo.tbl_hole.id
GO

CREATE VIEW [dbo].[matbakh_view]
AS
SELECT dbo.tbl_order_matbakh.id, dbo.tbl_order_matbakh.f_bill_number, dbo.tbl_order_matbakh.f_table_id, dbo.tbl_order_matbakh.f_item_id, dbo.tbl_items.f_item_name, dbo.tbl_order_matbakh.f_unit_rate,
 dbo.tbl_order_matbakh.f_item_value, dbo.tbl_order_matbakh.f_notice, dbo.tbl_order_matbakh.f_id_row, dbo.tbl_order_matbakh.is_process
FROM dbo.tbl_order_matbakh INNER JOIN dbo.tbl_items ON dbo.tbl_order_matbakh.f_item_id = dbo.tbl_items.f_item_id
GO

CREATE VIEW [dbo].[barcode_view]
AS
SELECT dbo.tbl_barcode.id, dbo.tbl_barcode.f_item_id, dbo.tbl_barcode.f_barcode, dbo.tbl_items.f_item_symbol, dbo.tbl_items.f_item_name, dbo.tbl_items.f_is_service, dbo.tbl_items.f_is_frozen
FROM dbo.tbl_barcode INNER JOIN dbo.tbl_items ON dbo.tbl_barcode.f_item_id = dbo.tbl_items.f_item_id
GO

CREATE VIEW [dbo].[min_max_view]
AS
SELECT dbo.tbl_items_max_min.id, dbo.tbl_items_max_min.f_item_id, dbo.tbl_items_max_min.f_store_id, dbo.tbl_items_max_min.f_max, dbo.tbl_items_max_min.f_min,
 dbo.tbl_items.f_item_name, dbo.tbl_items.f_item_symbol, dbo.tbl_items.f_group_id, dbo.tbl_items.f_currency_id
FROM dbo.tbl_items_max_min INNER JOIN dbo.tbl_items ON dbo.tbl_items_max_min.f_item_id = dbo.tbl_items.f_item_id
GO

CREATE VIEW [dbo].[view_prev]
AS
SELECT dbo.tbl_prev_user.id, dbo.tbl_prev_user.id_user, dbo.tbl_prev_user.id_prev, dbo.tbl_prev_user.is_prev_active, dbo.tbl_prev.prev_name, dbo.tbl_prev.arabic_name, dbo.tbl_prev.id_parent
FROM dbo.tbl_prev_user INNER JOIN dbo.tbl_prev ON dbo.tbl_prev_user.id_prev = dbo.tbl_prev.id
GO

CREATE VIEW [dbo].[tak_view]
AS
SELECT dbo.tbl_tak.id AS tak_id, dbo.tbl_tak.f_tak_number, dbo.tbl_tak.f_client_id, dbo.tbl_tak.f_is_type_paid, dbo.tbl_tak.f_total, dbo.tbl_tak.f_curr_id, dbo.tbl_tak.f_curr_value,
 dbo.tbl_tak_detail.id AS detail_id, dbo.tbl_tak_detail.f_date, dbo.tbl_tak_detail.f_payment, dbo.tbl_tak_detail.f_bian
FROM dbo.tbl_tak INNER JOIN dbo.tbl_tak_detail ON dbo.tbl_tak.id = dbo.tbl_tak_detail.f_tak_id
GO

SET IDENTITY_INSERT [dbo].[tbl_curr] ON;
INSERT INTO [dbo].[tbl_curr] ([curr_id], [curr_name], [curr_symbol], [curr_value], [curr_index]) VALUES (1, N'ليرة سورية', N'SYP', 1, 0);
SET IDENTITY_INSERT [dbo].[tbl_curr] OFF;
GO

SET IDENTITY_INSERT [dbo].[tbl_branch] ON;
INSERT INTO [dbo].[tbl_branch] ([id], [f_branch_name], [f_branch_owner], [f_branch_phone], [f_branch_mobile], [f_branch_address], [f_branch_parent_id], [f_branch_notice]) VALUES (1, N'الفرع الرئيسي', N'', N'', N'', N'', 0, N'');
SET IDENTITY_INSERT [dbo].[tbl_branch] OFF;
GO

SET IDENTITY_INSERT [dbo].[tbl_store] ON;
INSERT INTO [dbo].[tbl_store] ([id], [f_store_name], [f_store_owner], [f_store_phone], [f_store_mobile], [f_store_address], [f_store_parent_id], [f_store_notice]) VALUES (1, N'المستودع الرئيسي', N'', N'', N'', N'', 0, N'');
SET IDENTITY_INSERT [dbo].[tbl_store] OFF;
GO

SET IDENTITY_INSERT [dbo].[tbl_store_branch] ON;
INSERT INTO [dbo].[tbl_store_branch] ([id], [f_branch_id], [f_store_id]) VALUES (1, 1, 1);
SET IDENTITY_INSERT [dbo].[tbl_store_branch] OFF;
GO

SET IDENTITY_INSERT [dbo].[tbl_users] ON;
INSERT INTO [dbo].[tbl_users] ([id], [user_name], [user_pass], [confirm_user_pass], [is_admin], [is_non_active_acount], [is_login], [father_name], [mother_name], [mobile], [phone], [address], [max_discount], [computer_name]) VALUES (1, N'المدير', N'7ZZMtQLWHX0=', N'7ZZMtQLWHX0=', 1, 0, 0, N'', N'', N'', N'', N'', 0, N'');
SET IDENTITY_INSERT [dbo].[tbl_users] OFF;
GO

SET IDENTITY_INSERT [dbo].[tbl_prev] ON;
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (1, N'بطاقة مادة', N'Frm_Items', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (2, N'شجرة الأصناف والمواد', N'tree_items_frm', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (3, N'بطاقة مستودع', N'frm_store', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (4, N'بطاقة فرع', N'frm_branches', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (5, N'الشركات المصنعة', N'frm_company', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (6, N'قائمة الأسعار', N'frm_price_list', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (7, N'إعادة تسعير المواد', N'frm_price_change', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (8, N'بضاعة آخر المدة', N'frm_first_items', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (9, N'لائحة الفائض', N'frm_max_list', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (10, N'لائحة النواقص', N'frm_min_list', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (11, N'جرد المستودعات', N'frm_jard', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (12, N'حركة مادة', N'frm_move_items', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (13, N'تاريخ أسعار المواد', N'frm_items_date', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (14, N'أرباح المواد', N'frm_items_win', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (15, N'المواد الأكثر حركة', N'frm_top_items', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (16, N'المواد الأقل حركة', N'frm_top_items2', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (17, N'مورد - بضاعة', N'frm_item_client', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (18, N'شركة مصنعة بضاعة', N'frm_item_company', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (19, N'المواد منتهية الصلاحية', N'frm_expire', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (20, N'تسوية جردية', N'frm_tas_jard', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (21, N'الصندوق', N'frm_box', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (22, N'التقرير اليومي', N'frm_daily_report', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (23, N'أرباح وخسائر', N'frm_safi_win', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (24, N'حركة رأس المال', N'frm_money_move', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (25, N'حركة المدفوعات والمقبوضات', N'frm_move_mad_mak', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (26, N'حركة الديون المعدومة', N'frm_move_den', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (27, N'حركة الديون الافتتاحية', N'frm_move_den_ef', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (28, N'بطاقة عملة', N'currency_frm', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (29, N'سند قبض', N'frm_sanad9', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (30, N'سند دفع', N'frm_sanad10', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (31, N'ديون افتتاحية', N'frm_sanad_den11', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (32, N'ديون معدومة', N'frm_sanad_den12', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (33, N'سند ايداع', N'frm_sanad_dept13', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (34, N'سند سحب', N'frm_sanad_dept14', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (35, N'مدفوعات ومقبوضات', N'frm_mas', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (36, N'فاتورة بضاعة أول المدة', N'frm_buy_bills3', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (37, N'فاتورة مشتريات', N'frm_buy_bills2', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (38, N'فاتورة مبيعات', N'frm_sell_bills1', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (39, N'فاتورة مرتجع مشتريات', N'frm_buy_bills5', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (40, N'فاتورة مرتجع مبيعات', N'frm_sell_bills4', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (41, N'فاتورة اخراج مستودع', N'frm_menus_bills6', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (42, N'فاتورة ادخال مستودع', N'frm_positive_bills7', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (43, N'مناقلة', N'frm_monakala8', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (44, N'فاتورة المبيعات النقدية', N'frm_sell_bills19', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (45, N'طلبيات الشراء والمبيع', N'frm_buy_order', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (46, N'عرض سعر', N'frm_show_bills', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (47, N'أرباح الفواتير', N'frm_bills_win', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (48, N'تعريف الفواتير', N'frm_Bill_setting', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (49, N'تقرير تحصيل الفواتير', N'frm_tasdedd_state', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (50, N'دفعات الفواتير', N'frm_bill_payment', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (51, N'تعريف الطاولات والصالات', N'frm_hole', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (52, N'الضرائب', N'frm_tax', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (53, N'الحجوزات', N'frm_reverse', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (54, N'الطاولات المفتوحة', N'frm_open_table', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (55, N'تقرير الحجز', N'frm_reserve_table', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (56, N'طلبيات الطاولات', N'frm_table_order', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (57, N'المطبخ', N'frm_matbakh', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (58, N'نقطة البيع - فتح الدرج', N'frm_point_opendraw', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (59, N'نقطة البيع - طباعة آخر فاتورة', N'frm_point_printlast', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (60, N'بطاقة عميل', N'client_frm', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (61, N'كشف حساب عميل', N'frm_client_history', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (62, N'قائمة الديون', N'frm_deon_list', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (63, N'نقاط ورصيد العميل', N'frm_Client_points', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (64, N'مقارنة العملاء', N'frm_client_compare', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (65, N'تخصيص أسعار للعملاء', N'customize_client_price_frm', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (66, N'شرائح الحسم', N'customize_range_discount_frm', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (67, N'الأقساط المستحقة', N'frm_tak_mos', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (68, N'تقسيط المبالغ', N'frm_tak', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (69, N'بطاقة مندوب', N'mandob_frm', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (70, N'كشف حساب مندوب', N'frm_mandob_history', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (71, N'دفعات المندوبين', N'frm_mandob_payment', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (72, N'بطاقة شريك', N'partner_frm', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (73, N'حركة شريك', N'frm_move_partner', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (74, N'بطاقة مستخدم', N'user_frm', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (75, N'المستخدمون المتواجدون', N'user_active_frm', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (76, N'الصلاحيات', N'frm_prev', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (77, N'بطاقة موظف', N'frm_employee', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (78, N'كشف راتب موظف', N'frm_emp_bian', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (79, N'العمليات على الرواتب', N'frm_emp_discount', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (80, N'الرواتب', N'frm_salary', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (81, N'رواتب مسددة', N'frm_sanad_salary18', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (82, N'مبالغ مستردة', N'frm_sanad_salary17', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (83, N'التدوير', N'frm_round', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (84, N'نسخ احتياطي', N'backup', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (85, N'استعادة نسخة احتياطية', N'restore', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (86, N'السجلات المفقودة', N'frm_lost_record', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (87, N'مسجل الحركات', N'frm_register_move', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (88, N'احصائيات عامة', N'frm_general_report', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (89, N'الاعدادات', N'frm_setting', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (90, N'السيرفر', N'frm_server', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (91, N'شركة جديدة', N'frm_create_company', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (92, N'إظهار متوسط سعر الشراء', N'price_avg', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (93, N'إظهار سعر المبيع', N'price_sell', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (94, N'إظهار سعر الشراء', N'price_buy', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (95, N'إظهار سعر نصف الجملة', N'price_ng', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (96, N'إظهار سعر الجملة', N'price_g', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (97, N'إظهار سعر التصدير', N'price_export', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (98, N'إظهار سعر الموزع', N'price_moaz', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (99, N'إظهار آخر سعر شراء', N'price_last_buy', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (100, N'إظهار آخر سعر شراء صافي', N'price_last_buy_safi', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (101, N'إظهار آخر سعر مبيع', N'price_last_sell', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (102, N'إظهار آخر سعر مبيع صافي', N'price_last_sell_safi', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (103, N'إظهار أعلى سعر شراء', N'price_max_buy', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (104, N'إظهار أقل سعر شراء', N'price_min_buy', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (105, N'إظهار أعلى سعر مبيع', N'price_max_sell', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (106, N'إظهار أقل سعر مبيع', N'price_min_sell', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (107, N'البيع بأقل من الكلفة', N'prevent_sell_less', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (108, N'البيع بسعر صفر', N'prevent_sell_zero', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (109, N'الإخراج بأقل من الكلفة', N'prevent_sellout_less', 0);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (110, N'فاتورة مبيعات - جديد', N'frm_sell_bills1_btn_new', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (111, N'فاتورة مبيعات - تعديل', N'frm_sell_bills1_btn_update', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (112, N'فاتورة مبيعات - حذف', N'frm_sell_bills1_btn_delete', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (113, N'فاتورة مبيعات - طباعة', N'frm_sell_bills1_btn_print', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (114, N'فاتورة مبيعات - تغيير التاريخ', N'frm_sell_bills1_btn_date', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (115, N'فاتورة مبيعات - حركة الفاتورة', N'frm_sell_bills1_btn_mov', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (116, N'فاتورة مبيعات - الدفعات', N'frm_sell_bills1_btn_payment', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (117, N'فاتورة مبيعات - حسم على الفاتورة', N'frm_sell_bills1_btn_discount_bill', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (118, N'فاتورة مبيعات - إضافة على الفاتورة', N'frm_sell_bills1_btn_extra_bill', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (119, N'فاتورة مبيعات - حذف سطر', N'frm_sell_bills1_delete_row', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (120, N'فاتورة مبيعات - تعديل السعر', N'frm_sell_bills1_price', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (121, N'فاتورة مبيعات - تعديل الحسم', N'frm_sell_bills1_pen_discount', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (122, N'فاتورة مبيعات - تعديل الإضافة', N'frm_sell_bills1_pen_extra', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (123, N'فاتورة مبيعات - الكمية المجانية', N'frm_sell_bills1_prize', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (124, N'فاتورة مبيعات - تغيير العملة', N'frm_sell_bills1_cboCurrency', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (125, N'فاتورة مبيعات - تغيير طريقة الدفع', N'frm_sell_bills1_cboTypePayment', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (126, N'فاتورة مبيعات - تغيير الفرع', N'frm_sell_bills1_txtBranch', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (127, N'فاتورة مبيعات - تغيير العميل', N'frm_sell_bills1_txtClient', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (128, N'فاتورة مبيعات - تعديل سعر الصرف', N'frm_sell_bills1_txtCurValue', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (129, N'فاتورة مبيعات - تعديل نسبة المندوب', N'frm_sell_bills1_txtMandobPercent', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (130, N'فاتورة مبيعات - تغيير المستودع', N'frm_sell_bills1_txtStore', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (131, N'فاتورة مبيعات - تغيير المندوب', N'frm_sell_bills1_txt_mandob', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (132, N'فاتورة مبيعات - تعديل الكمية', N'frm_sell_bills1_value', 38);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (133, N'فاتورة مرتجع مبيعات - جديد', N'frm_sell_bills4_btn_new', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (134, N'فاتورة مرتجع مبيعات - تعديل', N'frm_sell_bills4_btn_update', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (135, N'فاتورة مرتجع مبيعات - حذف', N'frm_sell_bills4_btn_delete', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (136, N'فاتورة مرتجع مبيعات - طباعة', N'frm_sell_bills4_btn_print', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (137, N'فاتورة مرتجع مبيعات - تغيير التاريخ', N'frm_sell_bills4_btn_date', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (138, N'فاتورة مرتجع مبيعات - حركة الفاتورة', N'frm_sell_bills4_btn_mov', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (139, N'فاتورة مرتجع مبيعات - الدفعات', N'frm_sell_bills4_btn_payment', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (140, N'فاتورة مرتجع مبيعات - حسم على الفاتورة', N'frm_sell_bills4_btn_discount_bill', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (141, N'فاتورة مرتجع مبيعات - إضافة على الفاتورة', N'frm_sell_bills4_btn_extra_bill', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (142, N'فاتورة مرتجع مبيعات - حذف سطر', N'frm_sell_bills4_delete_row', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (143, N'فاتورة مرتجع مبيعات - تعديل السعر', N'frm_sell_bills4_price', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (144, N'فاتورة مرتجع مبيعات - تعديل الحسم', N'frm_sell_bills4_pen_discount', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (145, N'فاتورة مرتجع مبيعات - تعديل الإضافة', N'frm_sell_bills4_pen_extra', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (146, N'فاتورة مرتجع مبيعات - الكمية المجانية', N'frm_sell_bills4_prize', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (147, N'فاتورة مرتجع مبيعات - تغيير العملة', N'frm_sell_bills4_cboCurrency', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (148, N'فاتورة مرتجع مبيعات - تغيير طريقة الدفع', N'frm_sell_bills4_cboTypePayment', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (149, N'فاتورة مرتجع مبيعات - تغيير الفرع', N'frm_sell_bills4_txtBranch', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (150, N'فاتورة مرتجع مبيعات - تغيير العميل', N'frm_sell_bills4_txtClient', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (151, N'فاتورة مرتجع مبيعات - تعديل سعر الصرف', N'frm_sell_bills4_txtCurValue', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (152, N'فاتورة مرتجع مبيعات - تعديل نسبة المندوب', N'frm_sell_bills4_txtMandobPercent', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (153, N'فاتورة مرتجع مبيعات - تغيير المستودع', N'frm_sell_bills4_txtStore', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (154, N'فاتورة مرتجع مبيعات - تغيير المندوب', N'frm_sell_bills4_txt_mandob', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (155, N'فاتورة مرتجع مبيعات - تعديل الكمية', N'frm_sell_bills4_value', 40);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (156, N'فاتورة المبيعات النقدية - جديد', N'frm_sell_bills19_btn_new', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (157, N'فاتورة المبيعات النقدية - تعديل', N'frm_sell_bills19_btn_update', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (158, N'فاتورة المبيعات النقدية - حذف', N'frm_sell_bills19_btn_delete', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (159, N'فاتورة المبيعات النقدية - طباعة', N'frm_sell_bills19_btn_print', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (160, N'فاتورة المبيعات النقدية - تغيير التاريخ', N'frm_sell_bills19_btn_date', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (161, N'فاتورة المبيعات النقدية - حركة الفاتورة', N'frm_sell_bills19_btn_mov', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (162, N'فاتورة المبيعات النقدية - الدفعات', N'frm_sell_bills19_btn_payment', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (163, N'فاتورة المبيعات النقدية - حسم على الفاتورة', N'frm_sell_bills19_btn_discount_bill', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (164, N'فاتورة المبيعات النقدية - إضافة على الفاتورة', N'frm_sell_bills19_btn_extra_bill', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (165, N'فاتورة المبيعات النقدية - حذف سطر', N'frm_sell_bills19_delete_row', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (166, N'فاتورة المبيعات النقدية - تعديل السعر', N'frm_sell_bills19_price', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (167, N'فاتورة المبيعات النقدية - تعديل الحسم', N'frm_sell_bills19_pen_discount', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (168, N'فاتورة المبيعات النقدية - تعديل الإضافة', N'frm_sell_bills19_pen_extra', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (169, N'فاتورة المبيعات النقدية - الكمية المجانية', N'frm_sell_bills19_prize', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (170, N'فاتورة المبيعات النقدية - تغيير العملة', N'frm_sell_bills19_cboCurrency', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (171, N'فاتورة المبيعات النقدية - تغيير طريقة الدفع', N'frm_sell_bills19_cboTypePayment', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (172, N'فاتورة المبيعات النقدية - تغيير الفرع', N'frm_sell_bills19_txtBranch', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (173, N'فاتورة المبيعات النقدية - تغيير العميل', N'frm_sell_bills19_txtClient', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (174, N'فاتورة المبيعات النقدية - تعديل سعر الصرف', N'frm_sell_bills19_txtCurValue', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (175, N'فاتورة المبيعات النقدية - تعديل نسبة المندوب', N'frm_sell_bills19_txtMandobPercent', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (176, N'فاتورة المبيعات النقدية - تغيير المستودع', N'frm_sell_bills19_txtStore', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (177, N'فاتورة المبيعات النقدية - تغيير المندوب', N'frm_sell_bills19_txt_mandob', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (178, N'فاتورة المبيعات النقدية - تعديل الكمية', N'frm_sell_bills19_value', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (179, N'فاتورة المبيعات النقدية - فتح الدرج', N'frm_sell_bills19_open_draw', 44);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (180, N'فاتورة مشتريات - جديد', N'frm_buy_bills2_btn_new', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (181, N'فاتورة مشتريات - تعديل', N'frm_buy_bills2_btn_update', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (182, N'فاتورة مشتريات - حذف', N'frm_buy_bills2_btn_delete', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (183, N'فاتورة مشتريات - طباعة', N'frm_buy_bills2_btn_print', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (184, N'فاتورة مشتريات - تغيير التاريخ', N'frm_buy_bills2_btn_date', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (185, N'فاتورة مشتريات - حركة الفاتورة', N'frm_buy_bills2_btn_mov', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (186, N'فاتورة مشتريات - الدفعات', N'frm_buy_bills2_btn_payment', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (187, N'فاتورة مشتريات - حسم على الفاتورة', N'frm_buy_bills2_btn_discount_bill', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (188, N'فاتورة مشتريات - إضافة على الفاتورة', N'frm_buy_bills2_btn_extra_bill', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (189, N'فاتورة مشتريات - حذف سطر', N'frm_buy_bills2_delete_row', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (190, N'فاتورة مشتريات - تعديل السعر', N'frm_buy_bills2_price', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (191, N'فاتورة مشتريات - تعديل الحسم', N'frm_buy_bills2_pen_discount', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (192, N'فاتورة مشتريات - تعديل الإضافة', N'frm_buy_bills2_pen_extra', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (193, N'فاتورة مشتريات - الكمية المجانية', N'frm_buy_bills2_prize', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (194, N'فاتورة مشتريات - تغيير العملة', N'frm_buy_bills2_cboCurrency', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (195, N'فاتورة مشتريات - تغيير طريقة الدفع', N'frm_buy_bills2_cboTypePayment', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (196, N'فاتورة مشتريات - تغيير الفرع', N'frm_buy_bills2_txtBranch', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (197, N'فاتورة مشتريات - تغيير العميل', N'frm_buy_bills2_txtClient', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (198, N'فاتورة مشتريات - تعديل سعر الصرف', N'frm_buy_bills2_txtCurValue', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (199, N'فاتورة مشتريات - تعديل نسبة المندوب', N'frm_buy_bills2_txtMandobPercent', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (200, N'فاتورة مشتريات - تغيير المستودع', N'frm_buy_bills2_txtStore', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (201, N'فاتورة مشتريات - تغيير المندوب', N'frm_buy_bills2_txt_mandob', 37);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (202, N'فاتورة بضاعة أول المدة - جديد', N'frm_buy_bills3_btn_new', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (203, N'فاتورة بضاعة أول المدة - تعديل', N'frm_buy_bills3_btn_update', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (204, N'فاتورة بضاعة أول المدة - حذف', N'frm_buy_bills3_btn_delete', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (205, N'فاتورة بضاعة أول المدة - طباعة', N'frm_buy_bills3_btn_print', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (206, N'فاتورة بضاعة أول المدة - تغيير التاريخ', N'frm_buy_bills3_btn_date', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (207, N'فاتورة بضاعة أول المدة - حركة الفاتورة', N'frm_buy_bills3_btn_mov', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (208, N'فاتورة بضاعة أول المدة - الدفعات', N'frm_buy_bills3_btn_payment', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (209, N'فاتورة بضاعة أول المدة - حسم على الفاتورة', N'frm_buy_bills3_btn_discount_bill', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (210, N'فاتورة بضاعة أول المدة - إضافة على الفاتورة', N'frm_buy_bills3_btn_extra_bill', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (211, N'فاتورة بضاعة أول المدة - حذف سطر', N'frm_buy_bills3_delete_row', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (212, N'فاتورة بضاعة أول المدة - تعديل السعر', N'frm_buy_bills3_price', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (213, N'فاتورة بضاعة أول المدة - تعديل الحسم', N'frm_buy_bills3_pen_discount', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (214, N'فاتورة بضاعة أول المدة - تعديل الإضافة', N'frm_buy_bills3_pen_extra', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (215, N'فاتورة بضاعة أول المدة - الكمية المجانية', N'frm_buy_bills3_prize', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (216, N'فاتورة بضاعة أول المدة - تغيير العملة', N'frm_buy_bills3_cboCurrency', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (217, N'فاتورة بضاعة أول المدة - تغيير طريقة الدفع', N'frm_buy_bills3_cboTypePayment', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (218, N'فاتورة بضاعة أول المدة - تغيير الفرع', N'frm_buy_bills3_txtBranch', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (219, N'فاتورة بضاعة أول المدة - تغيير العميل', N'frm_buy_bills3_txtClient', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (220, N'فاتورة بضاعة أول المدة - تعديل سعر الصرف', N'frm_buy_bills3_txtCurValue', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (221, N'فاتورة بضاعة أول المدة - تعديل نسبة المندوب', N'frm_buy_bills3_txtMandobPercent', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (222, N'فاتورة بضاعة أول المدة - تغيير المستودع', N'frm_buy_bills3_txtStore', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (223, N'فاتورة بضاعة أول المدة - تغيير المندوب', N'frm_buy_bills3_txt_mandob', 36);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (224, N'فاتورة مرتجع مشتريات - جديد', N'frm_buy_bills5_btn_new', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (225, N'فاتورة مرتجع مشتريات - تعديل', N'frm_buy_bills5_btn_update', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (226, N'فاتورة مرتجع مشتريات - حذف', N'frm_buy_bills5_btn_delete', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (227, N'فاتورة مرتجع مشتريات - طباعة', N'frm_buy_bills5_btn_print', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (228, N'فاتورة مرتجع مشتريات - تغيير التاريخ', N'frm_buy_bills5_btn_date', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (229, N'فاتورة مرتجع مشتريات - حركة الفاتورة', N'frm_buy_bills5_btn_mov', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (230, N'فاتورة مرتجع مشتريات - الدفعات', N'frm_buy_bills5_btn_payment', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (231, N'فاتورة مرتجع مشتريات - حسم على الفاتورة', N'frm_buy_bills5_btn_discount_bill', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (232, N'فاتورة مرتجع مشتريات - إضافة على الفاتورة', N'frm_buy_bills5_btn_extra_bill', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (233, N'فاتورة مرتجع مشتريات - حذف سطر', N'frm_buy_bills5_delete_row', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (234, N'فاتورة مرتجع مشتريات - تعديل السعر', N'frm_buy_bills5_price', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (235, N'فاتورة مرتجع مشتريات - تعديل الحسم', N'frm_buy_bills5_pen_discount', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (236, N'فاتورة مرتجع مشتريات - تعديل الإضافة', N'frm_buy_bills5_pen_extra', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (237, N'فاتورة مرتجع مشتريات - الكمية المجانية', N'frm_buy_bills5_prize', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (238, N'فاتورة مرتجع مشتريات - تغيير العملة', N'frm_buy_bills5_cboCurrency', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (239, N'فاتورة مرتجع مشتريات - تغيير طريقة الدفع', N'frm_buy_bills5_cboTypePayment', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (240, N'فاتورة مرتجع مشتريات - تغيير الفرع', N'frm_buy_bills5_txtBranch', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (241, N'فاتورة مرتجع مشتريات - تغيير العميل', N'frm_buy_bills5_txtClient', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (242, N'فاتورة مرتجع مشتريات - تعديل سعر الصرف', N'frm_buy_bills5_txtCurValue', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (243, N'فاتورة مرتجع مشتريات - تعديل نسبة المندوب', N'frm_buy_bills5_txtMandobPercent', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (244, N'فاتورة مرتجع مشتريات - تغيير المستودع', N'frm_buy_bills5_txtStore', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (245, N'فاتورة مرتجع مشتريات - تغيير المندوب', N'frm_buy_bills5_txt_mandob', 39);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (246, N'فاتورة اخراج مستودع - جديد', N'frm_menus_bills6_btn_new', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (247, N'فاتورة اخراج مستودع - تعديل', N'frm_menus_bills6_btn_update', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (248, N'فاتورة اخراج مستودع - حذف', N'frm_menus_bills6_btn_delete', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (249, N'فاتورة اخراج مستودع - طباعة', N'frm_menus_bills6_btn_print', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (250, N'فاتورة اخراج مستودع - تغيير التاريخ', N'frm_menus_bills6_btn_date', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (251, N'فاتورة اخراج مستودع - حركة الفاتورة', N'frm_menus_bills6_btn_mov', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (252, N'فاتورة اخراج مستودع - الدفعات', N'frm_menus_bills6_btn_payment', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (253, N'فاتورة اخراج مستودع - حسم على الفاتورة', N'frm_menus_bills6_btn_discount_bill', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (254, N'فاتورة اخراج مستودع - إضافة على الفاتورة', N'frm_menus_bills6_btn_extra_bill', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (255, N'فاتورة اخراج مستودع - حذف سطر', N'frm_menus_bills6_delete_row', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (256, N'فاتورة اخراج مستودع - تعديل السعر', N'frm_menus_bills6_price', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (257, N'فاتورة اخراج مستودع - تعديل الحسم', N'frm_menus_bills6_pen_discount', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (258, N'فاتورة اخراج مستودع - تعديل الإضافة', N'frm_menus_bills6_pen_extra', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (259, N'فاتورة اخراج مستودع - الكمية المجانية', N'frm_menus_bills6_prize', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (260, N'فاتورة اخراج مستودع - تغيير العملة', N'frm_menus_bills6_cboCurrency', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (261, N'فاتورة اخراج مستودع - تغيير طريقة الدفع', N'frm_menus_bills6_cboTypePayment', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (262, N'فاتورة اخراج مستودع - تغيير الفرع', N'frm_menus_bills6_txtBranch', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (263, N'فاتورة اخراج مستودع - تغيير العميل', N'frm_menus_bills6_txtClient', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (264, N'فاتورة اخراج مستودع - تعديل سعر الصرف', N'frm_menus_bills6_txtCurValue', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (265, N'فاتورة اخراج مستودع - تعديل نسبة المندوب', N'frm_menus_bills6_txtMandobPercent', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (266, N'فاتورة اخراج مستودع - تغيير المستودع', N'frm_menus_bills6_txtStore', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (267, N'فاتورة اخراج مستودع - تغيير المندوب', N'frm_menus_bills6_txt_mandob', 41);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (268, N'فاتورة ادخال مستودع - جديد', N'frm_positive_bills7_btn_new', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (269, N'فاتورة ادخال مستودع - تعديل', N'frm_positive_bills7_btn_update', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (270, N'فاتورة ادخال مستودع - حذف', N'frm_positive_bills7_btn_delete', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (271, N'فاتورة ادخال مستودع - طباعة', N'frm_positive_bills7_btn_print', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (272, N'فاتورة ادخال مستودع - تغيير التاريخ', N'frm_positive_bills7_btn_date', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (273, N'فاتورة ادخال مستودع - حركة الفاتورة', N'frm_positive_bills7_btn_mov', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (274, N'فاتورة ادخال مستودع - الدفعات', N'frm_positive_bills7_btn_payment', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (275, N'فاتورة ادخال مستودع - حسم على الفاتورة', N'frm_positive_bills7_btn_discount_bill', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (276, N'فاتورة ادخال مستودع - إضافة على الفاتورة', N'frm_positive_bills7_btn_extra_bill', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (277, N'فاتورة ادخال مستودع - حذف سطر', N'frm_positive_bills7_delete_row', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (278, N'فاتورة ادخال مستودع - تعديل السعر', N'frm_positive_bills7_price', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (279, N'فاتورة ادخال مستودع - تعديل الحسم', N'frm_positive_bills7_pen_discount', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (280, N'فاتورة ادخال مستودع - تعديل الإضافة', N'frm_positive_bills7_pen_extra', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (281, N'فاتورة ادخال مستودع - الكمية المجانية', N'frm_positive_bills7_prize', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (282, N'فاتورة ادخال مستودع - تغيير العملة', N'frm_positive_bills7_cboCurrency', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (283, N'فاتورة ادخال مستودع - تغيير طريقة الدفع', N'frm_positive_bills7_cboTypePayment', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (284, N'فاتورة ادخال مستودع - تغيير الفرع', N'frm_positive_bills7_txtBranch', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (285, N'فاتورة ادخال مستودع - تغيير العميل', N'frm_positive_bills7_txtClient', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (286, N'فاتورة ادخال مستودع - تعديل سعر الصرف', N'frm_positive_bills7_txtCurValue', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (287, N'فاتورة ادخال مستودع - تعديل نسبة المندوب', N'frm_positive_bills7_txtMandobPercent', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (288, N'فاتورة ادخال مستودع - تغيير المستودع', N'frm_positive_bills7_txtStore', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (289, N'فاتورة ادخال مستودع - تغيير المندوب', N'frm_positive_bills7_txt_mandob', 42);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (290, N'مناقلة - جديد', N'frm_monakala8_btn_new', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (291, N'مناقلة - تعديل', N'frm_monakala8_btn_update', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (292, N'مناقلة - حذف', N'frm_monakala8_btn_delete', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (293, N'مناقلة - تغيير التاريخ', N'frm_monakala8_btn_date', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (294, N'مناقلة - حركة الفاتورة', N'frm_monakala8_btn_mov', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (295, N'مناقلة - حذف سطر', N'frm_monakala8_delete_row', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (296, N'مناقلة - تعديل السعر', N'frm_monakala8_price', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (297, N'مناقلة - تعديل الحسم', N'frm_monakala8_pen_discount', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (298, N'مناقلة - تعديل الإضافة', N'frm_monakala8_pen_extra', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (299, N'مناقلة - الكمية المجانية', N'frm_monakala8_prize', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (300, N'مناقلة - تغيير الفرع', N'frm_monakala8_txtBranch', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (301, N'مناقلة - تغيير المستودع', N'frm_monakala8_txtStore', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (302, N'مناقلة - تغيير المستودع المستقبل', N'frm_monakala8_txtStore2', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (303, N'مناقلة - تعديل الإضافة', N'frm_monakala_expand8_pen_extra', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (304, N'مناقلة - الكمية المجانية', N'frm_monakala_expand8_prize', 43);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (305, N'بطاقة مادة - جديد', N'Frm_Items_btn_new', 1);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (306, N'بطاقة مادة - تعديل', N'Frm_Items_btn_update', 1);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (307, N'بطاقة مادة - حذف', N'Frm_Items_btn_delete', 1);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (308, N'بطاقة عملة - جديد', N'currency_frm_btn_new', 28);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (309, N'بطاقة عملة - تعديل', N'currency_frm_btn_update', 28);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (310, N'بطاقة عملة - حذف', N'currency_frm_btn_delete', 28);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (311, N'تعريف الفواتير - حفظ', N'frm_Bill_setting_btn_save', 48);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (312, N'الاعدادات - حفظ', N'frm_setting_btn_save', 89);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (313, N'أرباح الفواتير - معاينة', N'frm_bills_win_btn_preview', 47);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (314, N'أرباح الفواتير - طباعة', N'frm_bills_win_btn_print', 47);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (315, N'الصندوق - معاينة', N'frm_box_btn_preview', 21);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (316, N'الصندوق - طباعة', N'frm_box_btn_print', 21);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (317, N'كشف حساب عميل - معاينة', N'frm_client_history_btn_preview', 61);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (318, N'كشف حساب عميل - طباعة', N'frm_client_history_btn_print', 61);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (319, N'كشف راتب موظف - معاينة', N'frm_emp_bian_btn_preview', 78);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (320, N'كشف راتب موظف - طباعة', N'frm_emp_bian_btn_print', 78);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (321, N'المواد منتهية الصلاحية - معاينة', N'frm_expire_btn_preview', 19);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (322, N'المواد منتهية الصلاحية - طباعة', N'frm_expire_btn_print', 19);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (323, N'بضاعة آخر المدة - معاينة', N'frm_first_items_btn_preview', 8);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (324, N'بضاعة آخر المدة - طباعة', N'frm_first_items_btn_print', 8);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (325, N'جرد المستودعات - معاينة', N'frm_jard_btn_preview', 11);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (326, N'جرد المستودعات - طباعة', N'frm_jard_btn_print', 11);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (327, N'السجلات المفقودة - معاينة', N'frm_lost_record_btn_preview', 86);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (328, N'السجلات المفقودة - طباعة', N'frm_lost_record_btn_print', 86);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (329, N'حركة مادة - معاينة', N'frm_move_items_btn_preview', 12);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (330, N'حركة مادة - طباعة', N'frm_move_items_btn_print', 12);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (331, N'أرباح المواد - معاينة', N'frm_items_win_btn_preview', 14);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (332, N'أرباح المواد - طباعة', N'frm_items_win_btn_print', 14);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (333, N'تسوية جردية - معاينة', N'frm_tas_jard_btn_preview', 20);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (334, N'تسوية جردية - طباعة', N'frm_tas_jard_btn_print', 20);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (335, N'مورد - بضاعة - معاينة', N'frm_item_client_btn_preview', 17);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (336, N'شركة مصنعة بضاعة - معاينة', N'frm_item_company_btn_preview', 18);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (337, N'حركة الديون المعدومة - معاينة', N'frm_move_den_btn_preview', 26);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (338, N'حركة الديون الافتتاحية - معاينة', N'frm_move_den_ef_btn_preview', 27);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (339, N'حركة المدفوعات والمقبوضات - معاينة', N'frm_move_mad_mak_btn_preview', 25);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (340, N'تسوية جردية - تحكم', N'frm_tas_jard_btn_control', 20);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (341, N'العمليات على الرواتب - جديد', N'frm_emp_discount_btn_new', 79);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (342, N'العمليات على الرواتب - تعديل', N'frm_emp_discount_btn_update', 79);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (343, N'العمليات على الرواتب - حذف', N'frm_emp_discount_btn_delete', 79);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (344, N'بطاقة موظف - جديد', N'frm_employee_btn_new', 77);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (345, N'بطاقة موظف - تعديل', N'frm_employee_btn_update', 77);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (346, N'بطاقة موظف - حذف', N'frm_employee_btn_delete', 77);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (347, N'دفعات المندوبين - جديد', N'frm_mandob_payment_btn_new', 71);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (348, N'دفعات المندوبين - تعديل', N'frm_mandob_payment_btn_update', 71);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (349, N'دفعات المندوبين - حذف', N'frm_mandob_payment_btn_delete', 71);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (350, N'مدفوعات ومقبوضات - جديد', N'frm_mas_btn_new', 35);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (351, N'مدفوعات ومقبوضات - تعديل', N'frm_mas_btn_update', 35);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (352, N'مدفوعات ومقبوضات - حذف', N'frm_mas_btn_delete', 35);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (353, N'الحجوزات - جديد', N'frm_reverse_btn_new', 53);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (354, N'الحجوزات - تعديل', N'frm_reverse_btn_update', 53);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (355, N'الحجوزات - حذف', N'frm_reverse_btn_delete', 53);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (356, N'سند قبض - جديد', N'frm_sanad9_btn_new', 29);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (357, N'سند قبض - تعديل', N'frm_sanad9_btn_update', 29);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (358, N'سند قبض - حذف', N'frm_sanad9_btn_delete', 29);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (359, N'سند دفع - جديد', N'frm_sanad10_btn_new', 30);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (360, N'سند دفع - تعديل', N'frm_sanad10_btn_update', 30);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (361, N'سند دفع - حذف', N'frm_sanad10_btn_delete', 30);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (362, N'ديون افتتاحية - جديد', N'frm_sanad_den11_btn_new', 31);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (363, N'ديون افتتاحية - تعديل', N'frm_sanad_den11_btn_update', 31);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (364, N'ديون افتتاحية - حذف', N'frm_sanad_den11_btn_delete', 31);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (365, N'ديون معدومة - جديد', N'frm_sanad_den12_btn_new', 32);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (366, N'ديون معدومة - تعديل', N'frm_sanad_den12_btn_update', 32);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (367, N'ديون معدومة - حذف', N'frm_sanad_den12_btn_delete', 32);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (368, N'سند ايداع - جديد', N'frm_sanad_dept13_btn_new', 33);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (369, N'سند ايداع - تعديل', N'frm_sanad_dept13_btn_update', 33);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (370, N'سند ايداع - حذف', N'frm_sanad_dept13_btn_delete', 33);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (371, N'سند سحب - جديد', N'frm_sanad_dept14_btn_new', 34);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (372, N'سند سحب - تعديل', N'frm_sanad_dept14_btn_update', 34);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (373, N'سند سحب - حذف', N'frm_sanad_dept14_btn_delete', 34);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (374, N'مبالغ مستردة - جديد', N'frm_sanad_salary17_btn_new', 82);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (375, N'مبالغ مستردة - تعديل', N'frm_sanad_salary17_btn_update', 82);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (376, N'مبالغ مستردة - حذف', N'frm_sanad_salary17_btn_delete', 82);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (377, N'رواتب مسددة - جديد', N'frm_sanad_salary18_btn_new', 81);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (378, N'رواتب مسددة - تعديل', N'frm_sanad_salary18_btn_update', 81);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (379, N'رواتب مسددة - حذف', N'frm_sanad_salary18_btn_delete', 81);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (380, N'طلبيات الشراء والمبيع - الفواتير', N'frm_buy_order_btn_bills', 45);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (381, N'طلبيات الشراء والمبيع - حذف', N'frm_buy_order_btn_delete', 45);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (382, N'طلبيات الشراء والمبيع - توليد فاتورة', N'frm_buy_order_btn_generate_bill', 45);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (383, N'طلبيات الشراء والمبيع - طباعة', N'frm_buy_order_btn_print', 45);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (384, N'عرض سعر - حذف', N'frm_show_bills_btn_delete', 46);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (385, N'عرض سعر - توليد فاتورة', N'frm_show_bills_btn_generate_bill', 46);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (386, N'عرض سعر - طباعة', N'frm_show_bills_btn_print', 46);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (387, N'طلبيات الطاولات - تفعيل طاولة', N'frm_table_order_btn_active', 56);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (388, N'طلبيات الطاولات - إيقاف طاولة', N'frm_table_order_btn_nonactive', 56);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (389, N'طلبيات الطاولات - فتح طاولة', N'frm_table_order_btn_open', 56);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (390, N'طلبيات الطاولات - فتح الدرج', N'frm_table_order_btn_opnen_Draw', 56);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (391, N'طلبيات الطاولات - إغلاق طاولة', N'frm_table_order_btn_close_table', 56);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (392, N'طلبيات الطاولات - طباعة', N'frm_table_order_btn_print', 56);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (393, N'طلبيات الطاولات - طباعة فاتورة سابقة', N'frm_table_order_btn_print_old', 56);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (394, N'طلبيات الطاولات - نقل طاولة', N'frm_table_order_btn_trans', 56);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (395, N'طلبيات الطاولات - فاتورة الطاولة', N'frm_table_order_btn_bill', 56);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (396, N'تعريف الطاولات والصالات - إضافة طاولة', N'frm_hole_btn_new_t', 51);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (397, N'تعريف الطاولات والصالات - حذف طاولة', N'frm_hole_btn_delete_t', 51);
INSERT INTO [dbo].[tbl_prev] ([id], [arabic_name], [prev_name], [id_parent]) VALUES (398, N'المطبخ - طباعة', N'frm_matbakh_btn_print', 57);
SET IDENTITY_INSERT [dbo].[tbl_prev] OFF;
GO

SET IDENTITY_INSERT [dbo].[tbl_prev_user] ON;
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (1, 1, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (2, 2, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (3, 3, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (4, 4, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (5, 5, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (6, 6, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (7, 7, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (8, 8, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (9, 9, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (10, 10, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (11, 11, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (12, 12, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (13, 13, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (14, 14, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (15, 15, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (16, 16, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (17, 17, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (18, 18, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (19, 19, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (20, 20, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (21, 21, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (22, 22, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (23, 23, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (24, 24, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (25, 25, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (26, 26, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (27, 27, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (28, 28, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (29, 29, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (30, 30, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (31, 31, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (32, 32, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (33, 33, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (34, 34, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (35, 35, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (36, 36, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (37, 37, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (38, 38, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (39, 39, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (40, 40, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (41, 41, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (42, 42, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (43, 43, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (44, 44, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (45, 45, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (46, 46, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (47, 47, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (48, 48, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (49, 49, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (50, 50, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (51, 51, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (52, 52, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (53, 53, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (54, 54, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (55, 55, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (56, 56, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (57, 57, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (58, 58, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (59, 59, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (60, 60, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (61, 61, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (62, 62, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (63, 63, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (64, 64, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (65, 65, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (66, 66, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (67, 67, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (68, 68, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (69, 69, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (70, 70, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (71, 71, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (72, 72, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (73, 73, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (74, 74, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (75, 75, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (76, 76, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (77, 77, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (78, 78, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (79, 79, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (80, 80, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (81, 81, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (82, 82, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (83, 83, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (84, 84, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (85, 85, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (86, 86, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (87, 87, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (88, 88, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (89, 89, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (90, 90, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (91, 91, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (92, 92, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (93, 93, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (94, 94, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (95, 95, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (96, 96, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (97, 97, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (98, 98, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (99, 99, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (100, 100, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (101, 101, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (102, 102, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (103, 103, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (104, 104, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (105, 105, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (106, 106, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (107, 107, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (108, 108, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (109, 109, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (110, 110, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (111, 111, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (112, 112, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (113, 113, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (114, 114, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (115, 115, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (116, 116, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (117, 117, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (118, 118, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (119, 119, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (120, 120, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (121, 121, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (122, 122, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (123, 123, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (124, 124, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (125, 125, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (126, 126, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (127, 127, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (128, 128, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (129, 129, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (130, 130, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (131, 131, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (132, 132, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (133, 133, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (134, 134, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (135, 135, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (136, 136, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (137, 137, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (138, 138, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (139, 139, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (140, 140, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (141, 141, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (142, 142, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (143, 143, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (144, 144, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (145, 145, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (146, 146, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (147, 147, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (148, 148, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (149, 149, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (150, 150, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (151, 151, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (152, 152, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (153, 153, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (154, 154, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (155, 155, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (156, 156, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (157, 157, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (158, 158, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (159, 159, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (160, 160, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (161, 161, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (162, 162, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (163, 163, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (164, 164, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (165, 165, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (166, 166, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (167, 167, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (168, 168, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (169, 169, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (170, 170, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (171, 171, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (172, 172, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (173, 173, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (174, 174, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (175, 175, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (176, 176, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (177, 177, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (178, 178, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (179, 179, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (180, 180, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (181, 181, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (182, 182, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (183, 183, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (184, 184, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (185, 185, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (186, 186, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (187, 187, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (188, 188, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (189, 189, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (190, 190, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (191, 191, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (192, 192, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (193, 193, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (194, 194, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (195, 195, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (196, 196, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (197, 197, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (198, 198, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (199, 199, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (200, 200, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (201, 201, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (202, 202, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (203, 203, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (204, 204, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (205, 205, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (206, 206, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (207, 207, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (208, 208, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (209, 209, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (210, 210, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (211, 211, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (212, 212, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (213, 213, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (214, 214, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (215, 215, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (216, 216, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (217, 217, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (218, 218, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (219, 219, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (220, 220, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (221, 221, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (222, 222, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (223, 223, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (224, 224, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (225, 225, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (226, 226, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (227, 227, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (228, 228, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (229, 229, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (230, 230, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (231, 231, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (232, 232, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (233, 233, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (234, 234, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (235, 235, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (236, 236, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (237, 237, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (238, 238, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (239, 239, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (240, 240, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (241, 241, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (242, 242, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (243, 243, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (244, 244, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (245, 245, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (246, 246, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (247, 247, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (248, 248, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (249, 249, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (250, 250, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (251, 251, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (252, 252, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (253, 253, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (254, 254, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (255, 255, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (256, 256, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (257, 257, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (258, 258, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (259, 259, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (260, 260, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (261, 261, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (262, 262, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (263, 263, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (264, 264, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (265, 265, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (266, 266, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (267, 267, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (268, 268, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (269, 269, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (270, 270, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (271, 271, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (272, 272, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (273, 273, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (274, 274, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (275, 275, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (276, 276, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (277, 277, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (278, 278, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (279, 279, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (280, 280, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (281, 281, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (282, 282, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (283, 283, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (284, 284, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (285, 285, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (286, 286, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (287, 287, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (288, 288, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (289, 289, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (290, 290, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (291, 291, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (292, 292, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (293, 293, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (294, 294, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (295, 295, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (296, 296, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (297, 297, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (298, 298, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (299, 299, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (300, 300, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (301, 301, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (302, 302, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (303, 303, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (304, 304, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (305, 305, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (306, 306, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (307, 307, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (308, 308, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (309, 309, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (310, 310, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (311, 311, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (312, 312, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (313, 313, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (314, 314, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (315, 315, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (316, 316, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (317, 317, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (318, 318, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (319, 319, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (320, 320, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (321, 321, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (322, 322, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (323, 323, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (324, 324, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (325, 325, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (326, 326, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (327, 327, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (328, 328, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (329, 329, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (330, 330, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (331, 331, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (332, 332, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (333, 333, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (334, 334, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (335, 335, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (336, 336, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (337, 337, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (338, 338, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (339, 339, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (340, 340, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (341, 341, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (342, 342, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (343, 343, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (344, 344, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (345, 345, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (346, 346, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (347, 347, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (348, 348, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (349, 349, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (350, 350, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (351, 351, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (352, 352, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (353, 353, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (354, 354, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (355, 355, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (356, 356, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (357, 357, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (358, 358, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (359, 359, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (360, 360, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (361, 361, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (362, 362, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (363, 363, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (364, 364, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (365, 365, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (366, 366, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (367, 367, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (368, 368, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (369, 369, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (370, 370, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (371, 371, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (372, 372, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (373, 373, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (374, 374, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (375, 375, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (376, 376, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (377, 377, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (378, 378, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (379, 379, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (380, 380, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (381, 381, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (382, 382, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (383, 383, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (384, 384, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (385, 385, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (386, 386, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (387, 387, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (388, 388, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (389, 389, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (390, 390, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (391, 391, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (392, 392, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (393, 393, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (394, 394, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (395, 395, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (396, 396, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (397, 397, 1, 1);
INSERT INTO [dbo].[tbl_prev_user] ([id], [id_prev], [id_user], [is_prev_active]) VALUES (398, 398, 1, 1);
SET IDENTITY_INSERT [dbo].[tbl_prev_user] OFF;
GO

INSERT INTO [dbo].[tbl_general_setting] ([is_alarm_max], [is_alarm_min], [is_alarm_neg], [is_prevent_neg], [order_day], [expire_day], [tak_day], [is_alarm_when_sell_expire], [is_prevent_when_sell_expire], [sell_expire_day], [is_alarm_when_buy_expire], [is_prevent_when_buy_expire], [buy_expire_day], [is_alarm_repeate], [g_w], [g_h], [i_w], [i_h], [g_size], [i_size], [is_calculate_item], [is_update_change_avg], [is_del_change_avg], [is_branch_tarkeem_mostakel], [alarm_bill_day]) VALUES (0, 0, 1, 0, 7, 30, 7, 0, 0, 30, 0, 0, 30, 0, 120, 60, 120, 60, 12, 10, 1, 1, 1, 0, 30);
GO

INSERT INTO [dbo].[tbl_backup_setting] ([back_path1], [back_path2], [back_when_close], [ask_when_back]) VALUES (N'', N'', 0, 0);
GO

INSERT INTO [dbo].[tbl_print_setting] ([logo], [company], [phone1], [phone2], [mobile1], [mobile2], [fax], [segelt], [segels], [billsize], [sanadsize], [defaultsize], [autoprint], [notice], [address], [num_print], [notice2]) VALUES (0x89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000144944415478DA63F84F226018D530AA61F86A0000AFADFD1F6DE8A0CA0000000049454E44AE426082, N'', N'', N'', N'', N'', N'', N'', N'', 0, 0, 0, 0, N'', N'', 1, N'');
GO

INSERT INTO [dbo].[tbl_draw_setting] ([connection_index], [com_name], [printer_name]) VALUES (0, N'COM1', N'');
GO

INSERT INTO [dbo].[tbl_email_setting] ([servername], [sendername], [senderemail], [senderpass], [is_send_to_client], [is_send_to_email], [recemail], [is_contain_box], [is_contain_win], [is_contain_money], [is_contain_daily]) VALUES (N'', N'', N'', N'', 0, 0, N'', 0, 0, 0, 0);
GO

INSERT INTO [dbo].[tbl_rest_setting] ([is_alarm_first_order], [first_order], [is_alarm_second_order], [second_order], [is_close_when_print], [is_print_when_close], [is_show_empty_hole], [is_remove_haj], [remove_haj], [is_dis_by_group], [f_item_id1], [f_item_id2], [f_item_id3], [f_item_id4], [f_item_id5], [is_print_items], [table_w], [table_h], [table_font], [is_active_tax]) VALUES (0, 15, 0, 30, 0, 0, 1, 0, 30, 0, 0, 0, 0, 0, 0, 0, 120, 80, 12, 0);
GO

INSERT INTO [dbo].[tbl_default_units_setting] ([f_unit_name], [f_unit_rate]) VALUES (N'قطعة', 1);
GO

INSERT INTO [dbo].[tbl_color_bill] ([top_r], [top_r2], [top_l], [bottom_r], [bottom_l], [bottom_l2]) VALUES (-3617, -148356, -32, -3804309, -983041, -40121);
GO

INSERT INTO [dbo].[tbl_box_tools] ([period_index], [curr_id], [index_ta], [is_use_time], [is_all_branch], [is_last_ras], [first], [second]) VALUES (0, 1, 0, 0, 0, 0, '2020-01-01T00:00:00', '2020-01-01T23:59:00');
GO

INSERT INTO [dbo].[tbl_client_tools] ([period_index], [curr_id], [index_ta], [is_show_detail], [is_from_last_tar], [is_last_ras]) VALUES (0, 1, 0, 0, 0, 0);
GO

INSERT INTO [dbo].[tbl_daily_tools] ([period_index], [curr_id], [index_ta], [index_bill_type], [is_all_branch]) VALUES (0, 1, 0, 0, 0);
GO

INSERT INTO [dbo].[tbl_deon_tools] ([client_type_index], [curr_id], [index_ta]) VALUES (0, 1, 0);
GO

INSERT INTO [dbo].[tbl_mandob_tools] ([period_index], [curr_id], [index_ta], [index_bill_type], [is_show_detail], [is_last_ras]) VALUES (0, 1, 0, 0, 0, 0);
GO

INSERT INTO [dbo].[tbl_money_tools] ([period_index], [curr_id], [index_ta], [index_bill_type], [index_coast], [is_all_branch], [is_taj_mor], [is_taj_sal]) VALUES (0, 1, 0, 0, 0, 0, 0, 0);
GO

INSERT INTO [dbo].[tbl_safi_win_tools] ([period_index], [curr_id], [index_ta], [index_bill_type], [index_coast], [is_all_branch]) VALUES (0, 1, 0, 0, 0, 0);
GO

INSERT INTO [dbo].[tbl_tasdeed_state_tools] ([curr_id], [client_id], [mandob_id], [branch_id], [user_id], [tasdeed_state_index], [type_index]) VALUES (1, 0, 0, 0, 0, 0, 0);
GO

INSERT INTO [dbo].[tbl_bill_payment_tools] ([curr_id], [bill_type_index]) VALUES (1, 0);
GO

INSERT INTO [dbo].[tbl_max_id_row] ([id]) VALUES (0);
GO

INSERT INTO [dbo].[tbl_bills_set] ([f_bill_type], [f_curr_id], [price_type_name], [index_price], [f_store_id], [is_price_change], [f_type_pay_index]) VALUES (1, 1, N'سعر المبيع', 1, 1, 1, 0);
INSERT INTO [dbo].[tbl_bills_set] ([f_bill_type], [f_curr_id], [price_type_name], [index_price], [f_store_id], [is_price_change], [f_type_pay_index]) VALUES (2, 1, N'سعر الشراء', 2, 1, 1, 0);
INSERT INTO [dbo].[tbl_bills_set] ([f_bill_type], [f_curr_id], [price_type_name], [index_price], [f_store_id], [is_price_change], [f_type_pay_index]) VALUES (3, 1, N'سعر الشراء', 2, 1, 1, 0);
INSERT INTO [dbo].[tbl_bills_set] ([f_bill_type], [f_curr_id], [price_type_name], [index_price], [f_store_id], [is_price_change], [f_type_pay_index]) VALUES (4, 1, N'سعر المبيع', 1, 1, 1, 0);
INSERT INTO [dbo].[tbl_bills_set] ([f_bill_type], [f_curr_id], [price_type_name], [index_price], [f_store_id], [is_price_change], [f_type_pay_index]) VALUES (5, 1, N'سعر الشراء', 2, 1, 1, 0);
INSERT INTO [dbo].[tbl_bills_set] ([f_bill_type], [f_curr_id], [price_type_name], [index_price], [f_store_id], [is_price_change], [f_type_pay_index]) VALUES (6, 1, N'متوسط سعر الشراء', 0, 1, 1, 0);
INSERT INTO [dbo].[tbl_bills_set] ([f_bill_type], [f_curr_id], [price_type_name], [index_price], [f_store_id], [is_price_change], [f_type_pay_index]) VALUES (7, 1, N'متوسط سعر الشراء', 0, 1, 1, 0);
INSERT INTO [dbo].[tbl_bills_set] ([f_bill_type], [f_curr_id], [price_type_name], [index_price], [f_store_id], [is_price_change], [f_type_pay_index]) VALUES (8, 1, N'متوسط سعر الشراء', 0, 1, 1, 0);
INSERT INTO [dbo].[tbl_bills_set] ([f_bill_type], [f_curr_id], [price_type_name], [index_price], [f_store_id], [is_price_change], [f_type_pay_index]) VALUES (19, 1, N'سعر المبيع', 1, 1, 1, 0);
INSERT INTO [dbo].[tbl_bills_set] ([f_bill_type], [f_curr_id], [price_type_name], [index_price], [f_store_id], [is_price_change], [f_type_pay_index]) VALUES (25, 1, N'سعر المبيع', 1, 1, 1, 0);
INSERT INTO [dbo].[tbl_bills_set] ([f_bill_type], [f_curr_id], [price_type_name], [index_price], [f_store_id], [is_price_change], [f_type_pay_index]) VALUES (26, 1, N'سعر الشراء', 2, 1, 1, 0);
INSERT INTO [dbo].[tbl_bills_set] ([f_bill_type], [f_curr_id], [price_type_name], [index_price], [f_store_id], [is_price_change], [f_type_pay_index]) VALUES (27, 1, N'سعر المبيع', 1, 1, 1, 0);
GO

INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount_percent', 1, 1);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount', 1, 1);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra_percent', 1, 1);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra', 1, 1);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi', 1, 1);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi_price', 1, 1);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_prize', 1, 1);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount_percent', 1, 2);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount', 1, 2);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra_percent', 1, 2);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra', 1, 2);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi', 1, 2);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi_price', 1, 2);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_prize', 1, 2);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount_percent', 1, 3);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount', 1, 3);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra_percent', 1, 3);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra', 1, 3);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi', 1, 3);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi_price', 1, 3);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_prize', 1, 3);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount_percent', 1, 4);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount', 1, 4);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra_percent', 1, 4);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra', 1, 4);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi', 1, 4);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi_price', 1, 4);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_prize', 1, 4);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount_percent', 1, 5);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount', 1, 5);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra_percent', 1, 5);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra', 1, 5);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi', 1, 5);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi_price', 1, 5);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_prize', 1, 5);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount_percent', 1, 6);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount', 1, 6);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra_percent', 1, 6);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra', 1, 6);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi', 1, 6);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi_price', 1, 6);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_prize', 1, 6);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount_percent', 1, 7);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount', 1, 7);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra_percent', 1, 7);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra', 1, 7);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi', 1, 7);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi_price', 1, 7);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_prize', 1, 7);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount_percent', 1, 8);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount', 1, 8);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra_percent', 1, 8);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra', 1, 8);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi', 1, 8);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi_price', 1, 8);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_prize', 1, 8);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount_percent', 1, 19);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_discount', 1, 19);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra_percent', 1, 19);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_extra', 1, 19);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi', 1, 19);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_safi_price', 1, 19);
INSERT INTO [dbo].[tbl_col_tools] ([col_name], [is_visible], [f_bill_type]) VALUES (N'cl_prize', 1, 19);
GO

SET IDENTITY_INSERT [dbo].[tbl_point_sell] ON;
INSERT INTO [dbo].[tbl_point_sell] ([id], [point_name], [f_curr_id], [price_type_name], [f_store_id], [is_price_change]) VALUES (1, N'نقطة البيع 1', 1, N'سعر المبيع', 1, 1);
SET IDENTITY_INSERT [dbo].[tbl_point_sell] OFF;
GO

INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_item_symbol', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_discount_percent', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_discount', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_extra_percent', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_extra', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_safi', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_safi_price', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_expire', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_serial', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_raf', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_item_weight', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_item_degree', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_item_tarkeeb', 1, 1);
INSERT INTO [dbo].[tbl_col_point_tools] ([col_name], [is_visible], [f_point_id]) VALUES (N'cl_item_style', 1, 1);
GO

INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_bills_win', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_box', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_client_history', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_expire', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_first_items', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_first_items2', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_item_client', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_item_company', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_item_serial', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_items_win', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_jard', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_max_list', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_min_list', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_move_groups', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_move_items', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_price_list', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
INSERT INTO [dbo].[tbl_form_setting] ([type_name], [is_col_visible1], [is_col_visible2], [is_col_visible3], [is_col_visible4], [is_col_visible5], [is_col_visible6], [is_col_visible7], [is_col_visible8], [is_col_visible9], [is_col_visible10], [is_col_visible11], [is_col_visible12], [is_col_visible13], [is_col_visible14], [is_col_visible15], [is_col_visible16], [is_col_visible17], [is_col_visible18], [is_col_visible19], [is_col_visible20], [is_col_visible21], [is_col_visible22], [is_col_visible23]) VALUES (N'frm_tas_jard', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
GO
