create table glsalesunits (compid text not null, unitcode text not null, unitname text not null, primary key (compid, unitcode));
