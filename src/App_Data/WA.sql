create table Company (CompanyName text);
create table Project (ProjectID integer);
