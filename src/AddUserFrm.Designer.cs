namespace 密码管理器
{
    partial class AddUserFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.text_address = new System.Windows.Forms.TextBox();
            this.text_user = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.text_pass = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.text_mail = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.text_phone = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.text_question = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.text_answer = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.text_beizhu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.text_pass2 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "密码类别:";
            // 
            // text_address
            // 
            this.text_address.Location = new System.Drawing.Point(69, 12);
            this.text_address.Name = "text_address";
            this.text_address.Size = new System.Drawing.Size(178, 21);
            this.text_address.TabIndex = 1;
            // 
            // text_user
            // 
            this.text_user.Location = new System.Drawing.Point(69, 39);
            this.text_user.Name = "text_user";
            this.text_user.Size = new System.Drawing.Size(178, 21);
            this.text_user.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "用 户 名:";
            // 
            // text_pass
            // 
            this.text_pass.Location = new System.Drawing.Point(69, 66);
            this.text_pass.Name = "text_pass";
            this.text_pass.PasswordChar = '*';
            this.text_pass.Size = new System.Drawing.Size(178, 21);
            this.text_pass.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "密    码:";
            // 
            // text_mail
            // 
            this.text_mail.Location = new System.Drawing.Point(69, 117);
            this.text_mail.Name = "text_mail";
            this.text_mail.Size = new System.Drawing.Size(178, 21);
            this.text_mail.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "电子邮箱:";
            // 
            // text_phone
            // 
            this.text_phone.Location = new System.Drawing.Point(69, 144);
            this.text_phone.Name = "text_phone";
            this.text_phone.Size = new System.Drawing.Size(178, 21);
            this.text_phone.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "手机号码:";
            // 
            // text_question
            // 
            this.text_question.Location = new System.Drawing.Point(69, 171);
            this.text_question.Name = "text_question";
            this.text_question.Size = new System.Drawing.Size(178, 21);
            this.text_question.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "问    题:";
            // 
            // text_answer
            // 
            this.text_answer.Location = new System.Drawing.Point(69, 198);
            this.text_answer.Name = "text_answer";
            this.text_answer.Size = new System.Drawing.Size(178, 21);
            this.text_answer.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 201);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "回    答:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 228);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "注册时间:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(69, 225);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(178, 21);
            this.dateTimePicker1.TabIndex = 9;
            // 
            // text_beizhu
            // 
            this.text_beizhu.Location = new System.Drawing.Point(69, 257);
            this.text_beizhu.Multiline = true;
            this.text_beizhu.Name = "text_beizhu";
            this.text_beizhu.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.text_beizhu.Size = new System.Drawing.Size(178, 75);
            this.text_beizhu.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 260);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "备    注:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(97, 338);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 37);
            this.button1.TabIndex = 18;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 19;
            this.label10.Text = "密码验证:";
            // 
            // text_pass2
            // 
            this.text_pass2.Location = new System.Drawing.Point(69, 92);
            this.text_pass2.Name = "text_pass2";
            this.text_pass2.PasswordChar = '*';
            this.text_pass2.Size = new System.Drawing.Size(178, 21);
            this.text_pass2.TabIndex = 4;
            // 
            // AddUserFrm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 385);
            this.Controls.Add(this.text_pass2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.text_beizhu);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.text_answer);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.text_question);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.text_phone);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.text_mail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.text_pass);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.text_user);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.text_address);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AddUserFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增密码";
            this.Load += new System.EventHandler(this.AddUserFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox text_address;
        private System.Windows.Forms.TextBox text_user;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox text_pass;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox text_mail;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox text_phone;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox text_question;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox text_answer;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox text_beizhu;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox text_pass2;
    }
}
