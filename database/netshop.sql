create table admin (
    username nvarchar(50) not null primary key,
    password nvarchar(50) not null
);

create table [user] (
    username nvarchar(50) not null primary key,
    password nvarchar(50) not null
);

-- administrator "admin", password "admin" (md5)
insert into admin (username, password) values ('admin', '21232f297a57a5a743894a0e4a801fc3');
