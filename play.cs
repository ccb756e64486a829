#:property EnableDefaultCompileItems=true
