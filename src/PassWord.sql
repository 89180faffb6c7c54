-- PassWord.mdb 的表结构与初始数据，生成时由 sqlite3 读入
create table user_tb ([user] text, pass text);
create table addressName_tb (nameID integer primary key, addressName text);
create table password_tb (id integer primary key, addressNameID integer, address text, [user] text, pass text,
    mail text, phone text, question text, answer text, regDate text, beizhu text);

-- 登录用户 admin，密码 123456，均以 DataManager.desStr 做 DES 加密
insert into user_tb values ('D4FTcd3l2hU=', '1hHYB6YrTEU=');

-- 密码类别
insert into addressName_tb (addressName) values ('网站');
insert into addressName_tb (addressName) values ('邮箱');
insert into addressName_tb (addressName) values ('银行卡');
insert into addressName_tb (addressName) values ('游戏');
