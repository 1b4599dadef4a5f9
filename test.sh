# Tests both jobs against run.sh.
d=$(mktemp -d)
a=src/PrinoLix/DBImage/App_Data/WADB.sqlite
cp -r . $d && cd $d && rm -f $a
sh run.sh >log 2>&1 &
r=$! p=0 f=0
s=http://localhost:8080
u=$s/Account/UserProjectTransactionDetail.aspx
t='查看明细 - 示例网'
check() { [ "$1" = "$2" ] && p=$((p+1)) || { f=$((f+1)); echo "FAIL: $1"; }; }
check "$(curl -so page --retry 60 --retry-connrefused -w '%{http_code} %{redirect_url}' $u)" "302 $s/Account/Login.aspx?MainTab=UserLogin"
curl -so page -c jar "$s/Account/Login.aspx?UserId=1"
sqlite3 $a "insert into UserTransaction values (1,'projectfee',1.5),(1,'x',2.5),(2,'projectfee',3.5)"
check "$(curl -sb jar $u | grep -o "$t\|<td>.\.5")" "$t
<td>1.5"
nginx -p $d/ -c nginx.conf -s stop
kill $r
echo "$p passed, $f failed"
[ $f = 0 ]
