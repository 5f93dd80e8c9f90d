out=$(mono AppDomainDemo.exe); p=0; f=0
c() { if [ "$(grep -c "$1" <<<"$out")" = "$2" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $1"; fi; }
c 'Constructing hello in AppDomain ChildDomain' 1
c 'Speaking from AppDomain ChildDomain' 2
c 'Received "Hello from child AppDomain" in AppDomain AppDomainDemo.exe' 1
echo "$p passed, $f failed"; [ $f = 0 ]
