namespace Melrero {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    
    
  public partial class add_multi_sanad_daf_frm : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;
        private database db;

        public add_multi_sanad_daf_frm(string client_name,string notice,int f_tak_detail_id,List<TakMos> listresult, string currency)
        {
            this.client_name = client_name;
            this.notice = notice;
            this.f_tak_detail_id = f_tak_detail_id;
            this.listresult = listresult;
            this.currency = currency;
            db = new database();
            InitializeComponent();
        }

        public add_multi_sanad_daf_frm(List<TakMos> listresult, string currency)
        {
          
            this.listresult = listresult;
            this.currency = currency;
            db = new database();
            InitializeComponent();
        }

        private void txtTajer_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                Client_class n_client = new Client_class(this.txtTajer.Text, "", "", "", "", "", "", "", "", "", "", 0, 0, false, 15, "غير محدد");
                n_client.db = this.db;
                String name = n_client.get_clients(txtTajer.Text, 0);
                txtTajer.Text = name;
                txtPayment.Focus();
                txtPayment.SelectAll();
                Branch_Class BRC = new Branch_Class();
                BRC.db = this.db;
                int clientid = n_client.getClienttId(this.txtTajer.Text);
                int branchid = BRC.getbranchtId(this.txtBranch.Text);
                int f_curr_id_to = Convert.ToInt32(this.db.pSelect("select curr_id from tbl_curr where curr_name=@currname", "@currname", this.cboCurrency.Text).Rows[0][0]);
                double? mad_da = get_ras(clientid, f_curr_id_to, Convert.ToDouble(this.txtCurValue.Text), branchid);
                this.shadi_Label10.Button_Text = (Math.Round(Math.Abs(mad_da.Value), 2)) + " " + this.cboCurrency.Text;
            }
        }

        public double get_ras(int f_client_id, int f_curr_id_to, double f_curr_value_to , int f_branch_id)
        {
            double sum_mad = 0, sum_da = 0;
            this.sum_mad_da_now(ref sum_mad, ref sum_da, f_curr_id_to, f_curr_value_to, f_client_id, f_branch_id);
            double rs = sum_mad - sum_da;
            return rs;
        }
        public void sum_mad_da_now(ref double sum_mad, ref double sum_da, int f_curr_id_to, double f_curr_value_to, int f_client_id, int f_branch_id)
        {
            Currency_Class curr_class = new Currency_Class();
            curr_class.db = this.db;
            System.Data.DataTable d1 = this.db.pSelect("select * from tbl_sand where (f_sanad_type=9 or f_sanad_type=10 or f_sanad_type=11 or f_sanad_type=12) and  f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id);
            for (int j = 0; j < d1.Rows.Count; j++)
            {
                int f_curr_id_to2 = Convert.ToInt32(d1.Rows[j]["f_curr_id"]);
                double curr_value = Convert.ToDouble(this.db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id_to2).Rows[0][0]);

                if (f_curr_id_to2 == f_curr_id_to)
                {
                    sum_mad = sum_mad + Convert.ToDouble(d1.Rows[j]["f_mad"]);
                    sum_da = sum_da + Convert.ToDouble(d1.Rows[j]["f_da"]);
                }
                else
                {
                    sum_mad = sum_mad + curr_class.convertCurrency(Convert.ToDouble(d1.Rows[j]["f_mad"]), curr_value, f_curr_value_to);
                    sum_da = sum_da + curr_class.convertCurrency(Convert.ToDouble(d1.Rows[j]["f_da"]), curr_value, f_curr_value_to);
                }
            }
            System.Data.DataTable d = this.db.pSelect("select * from tbl_bills where f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + " and  f_is_cash='false' ");
            for (int i = 0; i < d.Rows.Count; i++)
            {

                int f_curr_id_to2 = Convert.ToInt32(d.Rows[i]["f_curr_id"]);
                double curr_value = Convert.ToDouble(this.db.pSelect("select curr_value from tbl_curr where curr_id=" + f_curr_id_to2).Rows[0][0]);
                int f_bill_type = Convert.ToInt32(d.Rows[i]["f_bill_type"]);
                switch (f_bill_type)
                {
                    case 1:
                    case 5:
                    case 6:
                    case 8:
                    case 19:

                        if (f_curr_id_to2 == f_curr_id_to)
                        {
                            sum_mad = sum_mad + Convert.ToDouble(d.Rows[i]["f_bill_safi"]);
                            sum_da = sum_da + Convert.ToDouble(d.Rows[i]["f_payment"]);
                        }
                        else
                        {
                            sum_mad = sum_mad + curr_class.convertCurrency(Convert.ToDouble(d.Rows[i]["f_bill_safi"]), curr_value, f_curr_value_to);
                            sum_da = sum_da + curr_class.convertCurrency(Convert.ToDouble(d.Rows[i]["f_payment"]), curr_value, f_curr_value_to);
                        }

                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 7:

                        if (f_curr_id_to2 == f_curr_id_to)
                        {
                            sum_mad = sum_mad + Convert.ToDouble(d.Rows[i]["f_payment"]);
                            sum_da = sum_da + Convert.ToDouble(d.Rows[i]["f_bill_safi"]);
                        }
                        else
                        {
                            sum_mad = sum_mad + curr_class.convertCurrency(Convert.ToDouble(d.Rows[i]["f_payment"]), curr_value, f_curr_value_to);
                            sum_da = sum_da + curr_class.convertCurrency(Convert.ToDouble(d.Rows[i]["f_bill_safi"]), curr_value, f_curr_value_to);
                        }

                        break;
                    default:

                        break;
                }
            }
        }

        private void shadi_Round_Button7_Click(object sender, System.EventArgs e)
        {

            select_client_frm f = new select_client_frm(txtTajer.Text, 1);
            f.ShowDialog();
            this.txtTajer.Text = f.client_name;
            Branch_Class BRC = new Branch_Class();

          
            BRC.db = this.db;
            Client_class n_client = new Client_class();
            n_client.db = this.db;
            int clientid = n_client.getClienttId(this.txtTajer.Text);
            int branchid = BRC.getbranchtId(this.txtBranch.Text);
            int f_curr_id_to = Convert.ToInt32(this.db.pSelect("select curr_id from tbl_curr where curr_name=@currname", "@currname", this.cboCurrency.Text).Rows[0][0]);
            double? mad_da = get_ras(clientid, f_curr_id_to, Convert.ToDouble(this.txtCurValue.Text), branchid);
            this.shadi_Label10.Button_Text = (Math.Round(Math.Abs(mad_da.Value), 2)) + " " + this.cboCurrency.Text;


        }

        private void cboCurrency_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Data.DataTable d = this.db.pSelect("select curr_value,curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text);
            int currid = 1;
            int current_branch_id = 1;
            Branch_Class BRC = new Branch_Class();
            BRC.db = this.db;
            try
            {
                this.txtCurValue.Text = d.Rows[0][0].ToString();
                currid = Convert.ToInt32(d.Rows[0][1].ToString());
                current_branch_id = BRC.getbranchtId(txtBranch.Text);
            }
            catch (Exception ex)
            {
                this.txtCurValue.Text = "1";
                currid = 1;
                current_branch_id = frm_login.branch_id;
            }
            if (!string.IsNullOrEmpty(this.txtTajer.Text))
            {
                Client_class client = new Client_class();
                client.db = this.db;
                int c_id = client.getClienttId(this.txtTajer.Text);
               double? mad_da = get_ras(c_id, currid, Convert.ToDouble(this.txtCurValue.Text), current_branch_id);
                this.shadi_Label10.Button_Text = (Math.Round(Math.Abs(mad_da.Value), 2)) + " " + this.cboCurrency.Text;

            }
        }

        private void add_sanad_frm_Load(object sender, System.EventArgs e)
        {
        
            System.Data.DataTable d = this.db.pSelect("select curr_name from tbl_curr order by curr_id");
            this.cboCurrency.DataSource = d;
            this.cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            this.txtBranch.Text = frm_login.branch_name;
            this.txtTajer.Text = client_name;
           if(!string.IsNullOrEmpty(currency))
                this.cboCurrency.Text = currency;

            shadi_Label9.Visible = true;
            shadi_Simple_Group5.Visible = true;
            this.dateTimePicker1.Value = System.DateTime.Now;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            this.shadi_Label3.Button_Text = "سند دفع جديد";
            this.lbl_p.Button_Text = ":المبلغ الدفوع";
            shadi_Label6.Button_Text = ": المورد";
            shadi_Label9.Button_Text = ": اجمالي المديونية ";
            if (!string.IsNullOrEmpty(this.client_name))
            {
                Branch_Class BRC = new Branch_Class();
                BRC.db = this.db;

                Client_class n_client = new Client_class();
                n_client.db = this.db;
                int clientid = n_client.getClienttId(this.txtTajer.Text);
                int branchid = BRC.getbranchtId(this.txtBranch.Text);
                int f_curr_id_to = Convert.ToInt32(this.db.pSelect("select curr_id from tbl_curr where curr_name=@currname", "@currname", this.cboCurrency.Text).Rows[0][0]);
                double? mad_da = get_ras(clientid, f_curr_id_to, Convert.ToDouble(this.txtCurValue.Text), branchid);
                this.shadi_Label10.Button_Text = (Math.Round(Math.Abs(mad_da.Value), 2)) + " " + this.cboCurrency.Text;
            }
            if (listresult.Count > 0)
            {
                this.f_tak_detail_id = listresult[0].id;
                this.txtTajer.Text = listresult[0].client;
                this.txtCurValue.Text = listresult[0].curr_value.ToString();
                cboCurrency.Text = listresult[0].curr_name;
                System.DateTime mydate = listresult[0].date;
                double mypay = listresult[0].payment;
                this.txtPayment.Text = mypay.ToString();
                this.txtNotice.Text = "دفعة نقدية بتاريخ " + mydate.ToShortDateString();
                this.dateTimePicker1.Value = mydate;
                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            }
            else
            {
                this.txtTajer.Text = this.client_name;
                this.txtNotice.Text = this.notice;
                dateTimePicker1.Value = System.DateTime.Now;
                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            }
        }

        private void txtPayment_TextChanged(object sender, System.EventArgs e)
        {
            Currency_Class curr_class = new Currency_Class();
            curr_class.db = this.db;
            int index = curr_class.getCurrencyindex(this.cboCurrency.Text);
            List<CurrencyInfo> currencies = new List<CurrencyInfo>();
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Iraq));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            currencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal(this.txtPayment.Text), currencies[index]);
                this.lblarabicCurrency.Button_Text = toWord.ConvertToArabic();
            }
            catch (Exception ex)
            {
                this.lblarabicCurrency.Button_Text = string.Empty;
            }
        }

        private void btn_close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        public bool check()
        {
            Client_class n_client = new Client_class();
            n_client.db = this.db;
            float cur_value;
            double pay_value;
            if (string.IsNullOrEmpty(this.txtTajer.Text))
            {
                  toolTipmessage.Show("الرجاء اختر العميل", this.txtTajer, 0);
                  toolTipmessage.Show("الرجاء اختر العميل", this.txtTajer, 5000);
                this.txtTajer.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtCurValue.Text) || !float.TryParse(this.txtCurValue.Text, out cur_value))
            {
                   toolTipmessage.Show("الرجاء ادخل تعادل العملة", this.txtCurValue, 0);
                   toolTipmessage.Show("الرجاء ادخل تعادل العملة", this.txtCurValue, 5000);
                this.txtCurValue.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtPayment.Text) || !double.TryParse(this.txtPayment.Text, out pay_value))
            {
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", this.txtPayment, 0);
                toolTipmessage.Show("الرجاء ادخل قيمة الدفعة", this.txtPayment, 5000);
                    
                this.txtPayment.Focus();
                return false;
            }
            int? client_id = n_client.getClienttId(this.txtTajer.Text);
            if (client_id > 0)
            {
                if(listresult.Count>0)
                {
                    if (Convert.ToDouble(txtPayment.Text) != listresult[0].payment)
                    {
                        toolTipmessage.Show("دفعة غير صحيحة", this.txtPayment, 0);
                        toolTipmessage.Show("دفعة غير صحيحة", this.txtPayment, 0);
                        return false;
                    }
                }
                return true;
            }
            else
            {
         toolTipmessage.Show("العميل غير موجود", txtTajer, 0);
                  toolTipmessage.Show("العميل غير موجود", txtTajer, 5000);
                this.txtTajer.Focus();
                return false;
            }
        }

        private double get_payment()
        {
            double total = 0;

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                try
                {
                    total += Convert.ToDouble(dataGridView1.Rows[i].Cells["cl_payment"].Value);
                }
                catch { }
            }
            return total;
        }
        private void btn_save_Click(object sender, System.EventArgs e)
        {
            if (!this.check())
            {
                return;
            }
            Currency_Class curr_class = new Currency_Class();
            curr_class.db = this.db;
            Client_class n_client = new Client_class();
            n_client.db = this.db;
            int currid = curr_class.getCurrencyId(this.cboCurrency.Text);
            int client_id = n_client.getClienttId(this.txtTajer.Text);
            int branchid = 0;
            if (string.IsNullOrEmpty(this.txtBranch.Text))
            {
                branchid = frm_login.branch_id;
            }
            else
            {
                Branch_Class BRC = new Branch_Class();
                BRC.db = this.db;
                branchid = BRC.getbranchtId(this.txtBranch.Text);
            }
            Bill_class bill = new Bill_class();
            bill.db = this.db;
            Sanad s = new Sanad();

            List<Sanad> listresult = new List<Sanad>();
            List<Sanad> listtosart = new List<Sanad>();

            if (dataGridView1.Rows.Count > 0)
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    int id = Convert.ToInt32(dataGridView1.Rows[i].Cells["cl_id2"].Value);
                    int type_id = Convert.ToInt32(dataGridView1.Rows[i].Cells["cl_type_id2"].Value);
                    double payment = Convert.ToDouble(dataGridView1.Rows[i].Cells["cl_payment"].Value);
                    double remain = Convert.ToDouble(dataGridView1.Rows[i].Cells["cl_remain2"].Value);
                    int billnum = Convert.ToInt32(dataGridView1.Rows[i].Cells["cl_bill_num2"].Value);
                    if (type_id == 1)
                    {
                        listresult.Add(new Sanad(dateTimePicker1.Value, currid, float.Parse(this.txtCurValue.Text), payment, 0, client_id, "سند دفع عن فاتورة مشتريات رقم " + billnum, 10, branchid, txtIso.Text, f_tak_detail_id, false, id));
                    }
                    else
                        listtosart.Add(new Sanad(dateTimePicker1.Value, currid, float.Parse(this.txtCurValue.Text), payment, 0, client_id, " تم تعديل القيمة بناء على سند دفع من المورد" , 12, branchid, txtIso.Text, f_tak_detail_id, false, id));

                }

                double midpayment = Convert.ToDouble(txtPayment.Text) - get_payment();
                if (midpayment > 0)
                {
                    listresult.Add(new Sanad(dateTimePicker1.Value, currid, float.Parse(this.txtCurValue.Text), midpayment, 0, client_id, txtNotice.Text, 10, branchid, txtIso.Text, f_tak_detail_id, false, 0));
                }
            }
            else
                listresult.Add(new Sanad(dateTimePicker1.Value, currid, float.Parse(this.txtCurValue.Text), Convert.ToDouble(this.txtPayment.Text), 0, client_id, txtNotice.Text, 10, branchid, txtIso.Text, f_tak_detail_id, false, 0));

            string txt = "";
            txt = "تقوم باضافة سند دفع جديد. هل تريد المتابعة؟";

            MyDialogResult_frm f = new MyDialogResult_frm(txt);
            switch (f.ShowDialog())
            {
                case System.Windows.Forms.DialogResult.Yes:
                    for (int j = 0; j < listresult.Count; j++)
                    {
                        listresult[j].add();
                    }

                    for (int i = 0; i < listtosart.Count; i++)
                    {
                        int f_bill_id = listtosart[i].f_bill_id;
                        double f_curr_value = listtosart[i].f_curr_value;
                        double curr_value = Convert.ToDouble(this.db.pSelect("select f_curr_value from tbl_sand where id=" + f_bill_id).Rows[0][0]);
                        double da_value = Convert.ToDouble(this.db.pSelect("select f_da from tbl_sand where id=" + f_bill_id).Rows[0][0]);

                        double new_da = da_value - curr_class.convertCurrency(listtosart[i].f_mad, f_curr_value, curr_value);
                        listtosart[i].updatesandef(f_bill_id, new_da, false);
                    }
                    for (int j = 0; j < this.dataGridView1.Rows.Count; j++)
                    {
                        if (Convert.ToInt32(this.dataGridView1.Rows[j].Cells["cl_type_id2"].Value) != 1)
                            continue;
                        int id = Convert.ToInt32(this.dataGridView1.Rows[j].Cells["cl_id2"].Value);
                        double remian = Convert.ToDouble(this.dataGridView1.Rows[j].Cells["cl_remain2"].Value);
                        int v_state = 0;
                        if (remian <= 0)
                            v_state = 0;
                        else
                            v_state = 2;
                        bill.update_tasdeed_state(v_state, id);

                    }
                    message m = new message("تم حفظ السند بنجاح");
                    m.ShowDialog();
                    break;
                case System.Windows.Forms.DialogResult.No:
                    return;
            }

            this.Close();
        }

        private void txtPayment_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void txtCurValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void txtBranch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                Branch_Class BRC = new Branch_Class();
                BRC.db = this.db;
                String branch = BRC.get_branches(txtBranch.Text);
                txtBranch.Text = branch;
                txtIso.Focus();
                txtIso.SelectAll();
            }
        }

        private void shadi_Round_Button1_Click(object sender, System.EventArgs e)
        {
            select_branch_frm f = new select_branch_frm(this.txtBranch.Text);
            f.ShowDialog();
            this.txtBranch.Text = f.f_branch_name;
        }


        private void add_sanad_frm_Shown(object sender, System.EventArgs e)
        {

        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<my> inputList = (List<my>)e.Argument;
            var input = inputList[0];
            string client = input.client;
            string message = input.message;
            string recemail = input.recemail;
          
         System.Data.DataTable email_setting_dt = db.pSelect("select * from tbl_email_setting");
   
                string servername = Convert.ToString(email_setting_dt.Rows[0]["servername"]);
                string senderemail = Convert.ToString(email_setting_dt.Rows[0]["senderemail"]);
                string senderpass = Convert.ToString(email_setting_dt.Rows[0]["senderpass"]);
                bool is_send_to_client = Convert.ToBoolean(email_setting_dt.Rows[0]["is_send_to_client"]);

                if (is_send_to_client)
                {
                    string data = "";
                 System.Data.DataTable dt111 = this.db.pSelect("select * from tbl_print_setting");
                    
                        string company = Convert.ToString(dt111.Rows[0]["company"]);
                        string phone1 = Convert.ToString(dt111.Rows[0]["phone1"]);
                        string phone2 = Convert.ToString(dt111.Rows[0]["phone2"]);
                    
                        string mobile1 = Convert.ToString(dt111.Rows[0]["mobile1"]);
                        string mobile2 = Convert.ToString(dt111.Rows[0]["mobile2"]);
                        string fax = Convert.ToString(dt111.Rows[0]["fax"]);
                        string address = Convert.ToString(dt111.Rows[0]["address"]);
                        string notice = Convert.ToString(dt111.Rows[0]["notice"]);
                        string segelt = Convert.ToString(dt111.Rows[0]["segelt"]);
                        string segels = Convert.ToString(dt111.Rows[0]["segels"]);
                    string localphone = "";
                    int billsize = Convert.ToInt32(dt111.Rows[0]["billsize"]);
                    if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
                    {
                        localphone = phone1 + "-" + phone2;
                    }
                    else
                        localphone = phone1 + phone2;
                    string localmobile = "";
                    if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
                    {
                        localmobile = mobile1 + "-" + mobile2;
                    }
                    else
                        localmobile = mobile1 + mobile2;
                    if (!string.IsNullOrEmpty(segelt))
                    {
                        segelt = "س.ت:" + segelt;
                    }
                    if (!string.IsNullOrEmpty(segels))
                    {
                        segels = "س.ص:" + segels;
                    }
                    data = "<h1><p>" + company + "</p></h1><br>";
                    if (!string.IsNullOrEmpty(phone1))
                        data = data + "<h4>Tel:"+phone1+"</h4>";
                    else if (!string.IsNullOrEmpty(phone2))
                        data = data + "<h4>Tel:" + phone2 + "</h4>";


                    if (!string.IsNullOrEmpty(mobile1))
                        data = data + " <h4>Mob:" + mobile1 + "</h4>";
                    else if (!string.IsNullOrEmpty(mobile2))
                        data = data + " <h4>Mob:" + mobile2 + "</h4>";





                    EmailNotify.Email("", EmailNotify.getHtml(message, client, company), senderemail, senderpass, servername, recemail);
                }
            
        }

        private void dateTimePicker1_CloseUp(object sender, System.EventArgs e)
        {
            System.Text.StringBuilder x = new StringBuilder();
            x.Append(dateTimePicker1.Value.ToShortDateString());

            txtDate.Button_Text = x.ToString();
        }

        private void txtDate_Click(object sender, System.EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void btn_date_Click(object sender, System.EventArgs e)
        {
            dateTimePicker1.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void add_sanad_frm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && (e.KeyCode.ToString() == "S"))
                btn_save_Click(null, null);
        }

        private void dateTimePicker1_Enter(object sender, System.EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtDate.Name,shadi_Simple_Group12.Name);
        }

        private void txtTajer_Enter(object sender, System.EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtTajer.Name, shadi_Simple_Group6.Name);
        }

        private void txtPayment_Enter(object sender, System.EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtPayment.Name,shadi_Simple_Group2.Name);
        }

        private void txtIso_Enter(object sender, System.EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtIso.Name, shadi_Simple_Group8.Name);
        }

        private void txtNotice_Enter(object sender, System.EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtNotice.Name, shadi_Simple_Group1.Name);
        }

        private void cboCurrency_Enter(object sender, System.EventArgs e)
        {
            Users_class.setColorEnterLeve(this, cboCurrency.Name, shadi_Simple_Group4.Name);
        }

        private void txtCurValue_Enter(object sender, System.EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtCurValue.Name,shadi_Simple_Group3.Name);
        }

        private void txtBranch_Enter(object sender, System.EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtBranch.Name,shadi_Simple_Group7.Name);
        }

        private void txtPayment_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode==System.Windows.Forms.Keys.Return)
            {
                this.cboCurrency.Focus();
                this.cboCurrency.SelectAll();
            }
        }

        private void cboCurrency_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.txtCurValue.Focus();
                this.txtCurValue.SelectAll();
            }
        }

        private void txtCurValue_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.txtBranch.Focus();
                this.txtBranch.SelectAll();
            }
        }

        private void txtIso_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.txtNotice.Focus();
                this.txtNotice.SelectAll();
            }
        }

        private void dateTimePicker1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.txtTajer.Focus();
                this.txtTajer.SelectAll();
            }
        }

        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            Client_class n_client = new Client_class();
            n_client.db = this.db;
            int? client_id = n_client.getClienttId(this.txtTajer.Text);
            double converted_value = 1;
          
                try
                {
                    converted_value = Convert.ToDouble(txtCurValue.Text);
                }
                catch { }
           
            double midpay = 0;
            
                try
                {
                    midpay = Convert.ToDouble(txtPayment.Text);
                }
                catch { }
           
            if (client_id <= 0)
            {
                message m = new message("الرجاء اختيار مورد");
                m.ShowDialog();
                txtTajer.Focus();
            }
            else
            {
                frm_sand_bills f = new frm_sand_bills(converted_value, (int)client_id, midpay,false);
                f.ShowDialog();
                if (f.list.Count > 0)
                {
                    cboCurrency.Enabled = false;
                    dataGridView1.Rows.Clear();
                    double total_pay = 0;
                    for (int i = 0; i < f.list.Count; i++)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.Rows[i].Cells["cl_n2"].Value = i + 1;
                        dataGridView1.Rows[i].Cells["cl_id2"].Value = f.list[i].bill_id;
                        if (f.list[i].type_id == 1)
                            dataGridView1.Rows[i].Cells["cl_type"].Value = "فاتورة";
                        else
                            dataGridView1.Rows[i].Cells["cl_type"].Value = "سند افتتاحي";
                        dataGridView1.Rows[i].Cells["cl_type_id2"].Value = f.list[i].type_id;
                        dataGridView1.Rows[i].Cells["cl_bill_num2"].Value = f.list[i].bill_num;
                        dataGridView1.Rows[i].Cells["cl_payment"].Value = f.list[i].payment;
                        dataGridView1.Rows[i].Cells["cl_remain2"].Value = f.list[i].remain;
                        total_pay += f.list[i].payment;
                    }

                    if (midpay == 0)
                    {
                        txtPayment.Text = total_pay.ToString();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(add_multi_sanad_daf_frm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPayment = new System.Windows.Forms.TextBox();
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.btn_date = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.txtDate = new ShadiControlLibrary.Shadi_Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtTajer = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCurValue = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtNotice = new System.Windows.Forms.TextBox();
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtIso = new System.Windows.Forms.TextBox();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button7 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.lbl_p = new ShadiControlLibrary.Shadi_Label();
            this.lblarabicCurrency = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.cl_id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_n2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bill_num2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_type_id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_payment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_remain2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Round_Button2 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2.SuspendLayout();
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            this.shadi_Simple_Group4.SuspendLayout();
            this.shadi_Simple_Group3.SuspendLayout();
            this.shadi_Simple_Group1.SuspendLayout();
            this.shadi_Simple_Group7.SuspendLayout();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_p)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblarabicCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            this.shadi_Simple_Group9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add((System.Windows.Forms.Control)this.txtPayment);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(367, 223);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group2.TabIndex = 10;
            // 
            // txtPayment
            // 
            this.txtPayment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPayment.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPayment.Location = new System.Drawing.Point(9, 9);
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPayment.Size = new System.Drawing.Size(240, 23);
            this.txtPayment.TabIndex = 2;
            this.txtPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPayment.TextChanged += new System.EventHandler(this.txtPayment_TextChanged);
            this.txtPayment.Enter += new System.EventHandler(this.txtPayment_Enter);
            this.txtPayment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPayment_KeyDown);
            this.txtPayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPayment_KeyPress);
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg_main_label.Controls.Add((System.Windows.Forms.Control)this.shadi_Label3);
            this.sg_main_label.Controls.Add((System.Windows.Forms.Control)this.pictureBox1);
            this.sg_main_label.Location = new System.Drawing.Point(0, 4);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.Size = new System.Drawing.Size(759, 49);
            this.sg_main_label.TabIndex = 76;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "سند دفع جديد";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.shadi_Label3.Location = new System.Drawing.Point(50, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(709, 49);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = (System.Drawing.Bitmap) ((System.Drawing.Bitmap) resources.GetObject("pictureBox1.Image"));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 49);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group12.Controls.Add((System.Windows.Forms.Control)this.btn_date);
            this.shadi_Simple_Group12.Controls.Add((System.Windows.Forms.Control)this.txtDate);
            this.shadi_Simple_Group12.Controls.Add((System.Windows.Forms.Control)this.dateTimePicker1);
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(367, 120);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group12.TabIndex = 8;
            // 
            // btn_date
            // 
            this.btn_date.BackColor = System.Drawing.Color.Transparent;
            this.btn_date.Caption = "";
            this.btn_date.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_date.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_date.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_date.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_date.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_date.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.btn_date.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_date.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_date.Image = (System.Drawing.Image) resources.GetObject("btn_date.Image");
            this.btn_date.Image_Left_Migra = 2;
            this.btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Right;
            this.btn_date.Image_Top_Migra = 0;
            this.btn_date.Location = new System.Drawing.Point(220, 0);
            this.btn_date.Name = "btn_date";
            this.btn_date.Size = new System.Drawing.Size(40, 42);
            this.btn_date.String_Left_Migra = 0;
            this.btn_date.String_Top_Migra = 2;
            this.btn_date.TabIndex = 0;
            this.btn_date.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_date.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_date.Click += new System.EventHandler(this.btn_date_Click);
            // 
            // txtDate
            // 
            this.txtDate.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDate.Animation = false;
            this.txtDate.BackColor = System.Drawing.Color.Transparent;
            this.txtDate.Button_Text = "";
            this.txtDate.Color_Main = System.Drawing.Color.Black;
            this.txtDate.Color_Out = System.Drawing.Color.White;
            this.txtDate.FONT = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
            this.txtDate.ImageLocation = "";
            this.txtDate.Location = new System.Drawing.Point(3, 3);
            this.txtDate.Name = "txtDate";
            this.txtDate.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Western;
            this.txtDate.Size = new System.Drawing.Size(211, 36);
            this.txtDate.TabIndex = 16;
            this.txtDate.TabStop = false;
            this.txtDate.Click += new System.EventHandler(this.txtDate_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.Location = new System.Drawing.Point(8, 9);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeftLayout = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(192, 24);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.Value = new System.DateTime(2019, 6, 1, 17, 11, 11, 0);
            this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
            this.dateTimePicker1.Enter += new System.EventHandler(this.dateTimePicker1_Enter);
            this.dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyDown);
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add((System.Windows.Forms.Control)this.txtTajer);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(413, 172);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(214, 42);
            this.shadi_Simple_Group6.TabIndex = 9;
            // 
            // txtTajer
            // 
            this.txtTajer.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.txtTajer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTajer.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTajer.Location = new System.Drawing.Point(4, 10);
            this.txtTajer.Name = "txtTajer";
            this.txtTajer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTajer.Size = new System.Drawing.Size(206, 23);
            this.txtTajer.TabIndex = 1;
            this.txtTajer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTajer.Enter += new System.EventHandler(this.txtTajer_Enter);
            this.txtTajer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTajer_KeyDown);
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add((System.Windows.Forms.Control)this.cboCurrency);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(11, 114);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group4.TabIndex = 11;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.cboCurrency.DisplayMember = "Arabic1CurrencyName";
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12f);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(8, 6);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Size = new System.Drawing.Size(247, 30);
            this.cboCurrency.TabIndex = 3;
            this.cboCurrency.ValueMember = "CurrencyID";
            this.cboCurrency.SelectedIndexChanged += new System.EventHandler(this.cboCurrency_SelectedIndexChanged);
            this.cboCurrency.Enter += new System.EventHandler(this.cboCurrency_Enter);
            this.cboCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCurrency_KeyDown);
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add((System.Windows.Forms.Control)this.txtCurValue);
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(11, 167);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(260, 42);
            this.shadi_Simple_Group3.TabIndex = 12;
            // 
            // txtCurValue
            // 
            this.txtCurValue.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.txtCurValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurValue.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCurValue.Location = new System.Drawing.Point(10, 9);
            this.txtCurValue.Name = "txtCurValue";
            this.txtCurValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCurValue.Size = new System.Drawing.Size(240, 23);
            this.txtCurValue.TabIndex = 4;
            this.txtCurValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurValue.Enter += new System.EventHandler(this.txtCurValue_Enter);
            this.txtCurValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurValue_KeyDown);
            this.txtCurValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurValue_KeyPress);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add((System.Windows.Forms.Control)this.txtNotice);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(4, 326);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(623, 42);
            this.shadi_Simple_Group1.TabIndex = 15;
            // 
            // txtNotice
            // 
            this.txtNotice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNotice.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNotice.Location = new System.Drawing.Point(9, 9);
            this.txtNotice.Name = "txtNotice";
            this.txtNotice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNotice.Size = new System.Drawing.Size(603, 23);
            this.txtNotice.TabIndex = 7;
            this.txtNotice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNotice.Enter += new System.EventHandler(this.txtNotice_Enter);
            // 
            // toolTipmessage
            // 
            this.toolTipmessage.IsBalloon = true;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add((System.Windows.Forms.Control)this.txtBranch);
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(54, 220);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(217, 42);
            this.shadi_Simple_Group7.TabIndex = 13;
            // 
            // txtBranch
            // 
            this.txtBranch.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBranch.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtBranch.Location = new System.Drawing.Point(4, 10);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBranch.Size = new System.Drawing.Size(209, 23);
            this.txtBranch.TabIndex = 5;
            this.txtBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBranch.Enter += new System.EventHandler(this.txtBranch_Enter);
            this.txtBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBranch_KeyDown);
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Controls.Add((System.Windows.Forms.Control)this.txtIso);
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(4, 275);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(623, 42);
            this.shadi_Simple_Group8.TabIndex = 14;
            // 
            // txtIso
            // 
            this.txtIso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIso.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtIso.Location = new System.Drawing.Point(9, 9);
            this.txtIso.Name = "txtIso";
            this.txtIso.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIso.Size = new System.Drawing.Size(610, 23);
            this.txtIso.TabIndex = 6;
            this.txtIso.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIso.Enter += new System.EventHandler(this.txtIso_Enter);
            this.txtIso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIso_KeyDown);
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "المستلم";
            this.shadi_Label7.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(636, 279);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label7.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label7.TabIndex = 101;
            this.shadi_Label7.TabStop = false;
            // 
            // shadi_Round_Button1
            // 
            this.shadi_Round_Button1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button1.Caption = "";
            this.shadi_Round_Button1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button1.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button1.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button1.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button1.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button1.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button1.Image = (System.Drawing.Image)Melrero.Properties.Resources.search;
            this.shadi_Round_Button1.Image_Left_Migra = 2;
            this.shadi_Round_Button1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Right;
            this.shadi_Round_Button1.Image_Top_Migra = 0;
            this.shadi_Round_Button1.Location = new System.Drawing.Point(7, 221);
            this.shadi_Round_Button1.Name = "shadi_Round_Button1";
            this.shadi_Round_Button1.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button1.String_Left_Migra = 0;
            this.shadi_Round_Button1.String_Top_Migra = 2;
            this.shadi_Round_Button1.TabIndex = 100;
            this.shadi_Round_Button1.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button1.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button1.Click += new System.EventHandler(this.shadi_Round_Button1_Click);
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":الفرع";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(281, 227);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(63, 28);
            this.shadi_Label2.TabIndex = 98;
            this.shadi_Label2.TabStop = false;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_close.Image = (System.Drawing.Image) resources.GetObject("btn_close.Image");
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Right;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(232, 666);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 17;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.Caption = "حفظ";
            this.btn_save.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_save.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_save.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.btn_save.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_save.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_save.Image = (System.Drawing.Image) resources.GetObject("btn_save.Image");
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Right;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new System.Drawing.Point(352, 666);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 16;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // shadi_Round_Button7
            // 
            this.shadi_Round_Button7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button7.Caption = "";
            this.shadi_Round_Button7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button7.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button7.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button7.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button7.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button7.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button7.Image = (System.Drawing.Image)Melrero.Properties.Resources.search;
            this.shadi_Round_Button7.Image_Left_Migra = 2;
            this.shadi_Round_Button7.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Right;
            this.shadi_Round_Button7.Image_Top_Migra = 0;
            this.shadi_Round_Button7.Location = new System.Drawing.Point(367, 172);
            this.shadi_Round_Button7.Name = "shadi_Round_Button7";
            this.shadi_Round_Button7.Size = new System.Drawing.Size(40, 42);
            this.shadi_Round_Button7.String_Left_Migra = 0;
            this.shadi_Round_Button7.String_Top_Migra = 2;
            this.shadi_Round_Button7.TabIndex = 95;
            this.shadi_Round_Button7.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button7.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button7.Click += new System.EventHandler(this.shadi_Round_Button7_Click);
            // 
            // lbl_p
            // 
            this.lbl_p.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.lbl_p.Animation = true;
            this.lbl_p.BackColor = System.Drawing.Color.Transparent;
            this.lbl_p.Button_Text = ":المبلغ المدفوع";
            this.lbl_p.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lbl_p.Color_Out = System.Drawing.Color.White;
            this.lbl_p.FONT = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.lbl_p.Location = new System.Drawing.Point(632, 230);
            this.lbl_p.Name = "lbl_p";
            this.lbl_p.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.lbl_p.Size = new System.Drawing.Size(118, 28);
            this.lbl_p.TabIndex = 93;
            this.lbl_p.TabStop = false;
            // 
            // lblarabicCurrency
            // 
            this.lblarabicCurrency.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblarabicCurrency.Animation = true;
            this.lblarabicCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lblarabicCurrency.Button_Text = "صفر";
            this.lblarabicCurrency.Color_Main = System.Drawing.Color.Maroon;
            this.lblarabicCurrency.Color_Out = System.Drawing.Color.White;
            this.lblarabicCurrency.FONT = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblarabicCurrency.Location = new System.Drawing.Point(4, 613);
            this.lblarabicCurrency.Name = "lblarabicCurrency";
            this.lblarabicCurrency.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Western;
            this.lblarabicCurrency.Size = new System.Drawing.Size(750, 47);
            this.lblarabicCurrency.TabIndex = 88;
            this.lblarabicCurrency.TabStop = false;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":التعادل";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(281, 174);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(63, 28);
            this.shadi_Label4.TabIndex = 79;
            this.shadi_Label4.TabStop = false;
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":المورد";
            this.shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(632, 180);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.Size = new System.Drawing.Size(118, 28);
            this.shadi_Label6.TabIndex = 81;
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":التاريخ";
            this.shadi_Label8.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(632, 127);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label8.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label8.TabIndex = 84;
            this.shadi_Label8.TabStop = false;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":ملاحظات";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(637, 330);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(80, 28);
            this.shadi_Label1.TabIndex = 86;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":العملة";
            this.shadi_Label5.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(281, 125);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new System.Drawing.Size(63, 28);
            this.shadi_Label5.TabIndex = 77;
            this.shadi_Label5.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group5.Controls.Add((System.Windows.Forms.Control)this.shadi_Label10);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(13, 70);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(610, 42);
            this.shadi_Simple_Group5.TabIndex = 102;
            // 
            // shadi_Label10
            // 
            this.shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label10.Animation = false;
            this.shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label10.Button_Text = "0";
            this.shadi_Label10.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label10.Color_Out = System.Drawing.Color.White;
            this.shadi_Label10.FONT = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
            this.shadi_Label10.ImageLocation = "";
            this.shadi_Label10.Location = new System.Drawing.Point(9, 3);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Western;
            this.shadi_Label10.Size = new System.Drawing.Size(594, 36);
            this.shadi_Label10.TabIndex = 17;
            this.shadi_Label10.TabStop = false;
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label9.Animation = true;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = ":اجمالي المديونية";
            this.shadi_Label9.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.shadi_Label9.Location = new System.Drawing.Point(625, 78);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label9.Size = new System.Drawing.Size(134, 28);
            this.shadi_Label9.TabIndex = 103;
            this.shadi_Label9.TabStop = false;
            // 
            // shadi_Simple_Group9
            // 
            this.shadi_Simple_Group9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group9.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group9.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group9.Controls.Add((System.Windows.Forms.Control)this.dataGridView1);
            this.shadi_Simple_Group9.Controls.Add((System.Windows.Forms.Control)this.shadi_Round_Button2);
            this.shadi_Simple_Group9.Location = new System.Drawing.Point(4, 374);
            this.shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            this.shadi_Simple_Group9.Size = new System.Drawing.Size(623, 233);
            this.shadi_Simple_Group9.TabIndex = 104;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8f);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                (System.Windows.Forms.DataGridViewColumn)this.cl_id2, (System.Windows.Forms.DataGridViewColumn)this.cl_n2, (System.Windows.Forms.DataGridViewColumn)this.cl_bill_num2, (System.Windows.Forms.DataGridViewColumn)this.cl_type, (System.Windows.Forms.DataGridViewColumn)this.cl_type_id2, (System.Windows.Forms.DataGridViewColumn)this.cl_payment, (System.Windows.Forms.DataGridViewColumn)this.cl_remain2});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Times New Roman", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.Location = new System.Drawing.Point(8, 9);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8f);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(569, 198);
            this.dataGridView1.TabIndex = 100;
            // 
            // cl_id2
            // 
            this.cl_id2.HeaderText = "bill_id";
            this.cl_id2.Name = "cl_id2";
            this.cl_id2.ReadOnly = true;
            this.cl_id2.Visible = false;
            // 
            // cl_n2
            // 
            this.cl_n2.HeaderText = "م";
            this.cl_n2.Name = "cl_n2";
            this.cl_n2.ReadOnly = true;
            this.cl_n2.Width = 50;
            // 
            // cl_bill_num2
            // 
            this.cl_bill_num2.HeaderText = "رقم";
            this.cl_bill_num2.Name = "cl_bill_num2";
            this.cl_bill_num2.ReadOnly = true;
            // 
            // cl_type
            // 
            this.cl_type.HeaderText = "النوع";
            this.cl_type.Name = "cl_type";
            this.cl_type.ReadOnly = true;
            // 
            // cl_type_id2
            // 
            this.cl_type_id2.HeaderText = "type_id";
            this.cl_type_id2.Name = "cl_type_id2";
            this.cl_type_id2.ReadOnly = true;
            this.cl_type_id2.Visible = false;
            // 
            // cl_payment
            // 
            this.cl_payment.HeaderText = "المدفوع";
            this.cl_payment.Name = "cl_payment";
            this.cl_payment.ReadOnly = true;
            this.cl_payment.Width = 125;
            // 
            // cl_remain2
            // 
            this.cl_remain2.HeaderText = "الباقي";
            this.cl_remain2.Name = "cl_remain2";
            this.cl_remain2.ReadOnly = true;
            // 
            // shadi_Round_Button2
            // 
            this.shadi_Round_Button2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button2.Caption = "";
            this.shadi_Round_Button2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button2.Dock = System.Windows.Forms.DockStyle.Right;
            this.shadi_Round_Button2.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button2.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button2.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button2.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button2.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button2.Image = (System.Drawing.Image)Melrero.Properties.Resources.box32;
            this.shadi_Round_Button2.Image_Left_Migra = 2;
            this.shadi_Round_Button2.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Right;
            this.shadi_Round_Button2.Image_Top_Migra = 0;
            this.shadi_Round_Button2.Location = new System.Drawing.Point(583, 0);
            this.shadi_Round_Button2.Name = "shadi_Round_Button2";
            this.shadi_Round_Button2.Size = new System.Drawing.Size(40, 233);
            this.shadi_Round_Button2.String_Left_Migra = 0;
            this.shadi_Round_Button2.String_Top_Migra = 2;
            this.shadi_Round_Button2.TabIndex = 0;
            this.shadi_Round_Button2.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button2.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button2.Click += new System.EventHandler(this.shadi_Round_Button2_Click);
            // 
            // shadi_Label12
            // 
            this.shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label12.Animation = true;
            this.shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label12.Button_Text = ":ربط السند";
            this.shadi_Label12.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label12.Color_Out = System.Drawing.Color.White;
            this.shadi_Label12.FONT = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold);
            this.shadi_Label12.Location = new System.Drawing.Point(633, 377);
            this.shadi_Label12.Name = "shadi_Label12";
            this.shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label12.Size = new System.Drawing.Size(118, 28);
            this.shadi_Label12.TabIndex = 105;
            this.shadi_Label12.TabStop = false;
            // 
            // add_multi_sanad_daf_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(760, 724);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Label12);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Simple_Group9);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Simple_Group5);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Label9);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Simple_Group8);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Label7);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Round_Button1);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Simple_Group7);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Label2);
            this.Controls.Add((System.Windows.Forms.Control)this.btn_close);
            this.Controls.Add((System.Windows.Forms.Control)this.btn_save);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Round_Button7);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Simple_Group2);
            this.Controls.Add((System.Windows.Forms.Control)this.lbl_p);
            this.Controls.Add((System.Windows.Forms.Control)this.lblarabicCurrency);
            this.Controls.Add((System.Windows.Forms.Control)this.sg_main_label);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Simple_Group12);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Simple_Group6);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Simple_Group4);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Simple_Group3);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Label4);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Simple_Group1);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Label6);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Label8);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Label1);
            this.Controls.Add((System.Windows.Forms.Control)this.shadi_Label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_multi_sanad_daf_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.add_sanad_frm_Load);
            this.Shown += new System.EventHandler(this.add_sanad_frm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.add_sanad_frm_KeyDown);
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            this.sg_main_label.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            this.shadi_Simple_Group6.PerformLayout();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.shadi_Simple_Group3.PerformLayout();
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.shadi_Simple_Group1.PerformLayout();
            this.shadi_Simple_Group7.ResumeLayout(false);
            this.shadi_Simple_Group7.PerformLayout();
            this.shadi_Simple_Group8.ResumeLayout(false);
            this.shadi_Simple_Group8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_p)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblarabicCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            this.shadi_Simple_Group9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).EndInit();
            this.ResumeLayout(false);
        }

        private ShadiControlLibrary.Shadi_Round_Button btn_date;
        private ShadiControlLibrary.Shadi_Label txtDate;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.TextBox txtPayment;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Label lbl_p;
        private ShadiControlLibrary.Shadi_Label lblarabicCurrency;
        private ShadiControlLibrary.Shadi_Simple_Group sg_main_label;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.TextBox txtNotice;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private System.Windows.Forms.ComboBox cboCurrency;
        private System.Windows.Forms.TextBox txtCurValue;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button7;
        private System.Windows.Forms.TextBox txtTajer;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private System.Windows.Forms.ToolTip toolTipmessage;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private System.Windows.Forms.TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private System.Windows.Forms.TextBox txtIso;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button2;
        private ShadiControlLibrary.Shadi_Label shadi_Label12;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bill_num2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_type_id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_payment;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_remain2;
    }
}
