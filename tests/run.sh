#!/usr/bin/env bash
# PROJETO's tests: starts the site as start.sh does, signs in and asks the pages through nginx.
# Ends with "N passed, N failed", and exits non-zero on a failure.
cd "$(dirname "$0")/.."
./start.sh >/dev/null || exit 1
site=http://localhost:8080
jar=$(mktemp)
passed=0
failed=0

pass() { passed=$((passed + 1)); }
fail() { failed=$((failed + 1)); echo "FAIL: $1"; }

# has NAME TEXT PATTERN...: every pattern stands in the text.
has() {
    local name=$1 text=$2
    shift 2
    for p in "$@"; do
        grep -qF -- "$p" <<<"$text" || { fail "$name: no '$p'"; return; }
    done
    pass
}

# lacks NAME TEXT PATTERN: the pattern is not in the text.
lacks() { if grep -qF -- "$3" <<<"$2"; then fail "$1: '$3'"; else pass; fi; }

# signin PASSWORD RETURNURL: posts the login form as a browser does, printing the answer with its headers.
signin() {
    local form
    form=$(curl -s -c "$jar" -b "$jar" "$site/Login.aspx?ReturnUrl=$2")
    curl -si -c "$jar" -b "$jar" "$site/Login.aspx?ReturnUrl=$2" \
        --data-urlencode "__VIEWSTATE=$(sed -n 's/.*id="__VIEWSTATE" value="\([^"]*\)".*/\1/p' <<<"$form")" \
        --data-urlencode "__EVENTVALIDATION=$(sed -n 's/.*id="__EVENTVALIDATION" value="\([^"]*\)".*/\1/p' <<<"$form")" \
        --data-urlencode "Usuario=admin" --data-urlencode "Senha=$1" --data-urlencode "Entrar=Entrar"
}

# report PATH: the page as the signed-in user sees it.
report() { curl -s -b "$jar" "$site/$1"; }

# Sign-in
anonymous=$(curl -si "$site/Reports/RelCaixaDiario.aspx")
has "not signed in: sent to the login page" "$anonymous" "302 Found" "Location: /Login.aspx?ReturnUrl=%2fReports%2fRelCaixaDiario.aspx"
lacks "not signed in: no report" "$anonymous" "TelerikReportViewer1"
for wrong in errada ""; do
    answer=$(signin "$wrong" %2fReports%2fRelCaixaDiario.aspx)
    has "password '$wrong' refused" "$answer" "200 OK" "Usuário ou senha inválidos."
done
answer=$(signin cafinpi %2fReports%2fRelCaixaDiario.aspx)
has "right password: back to the page asked for" "$answer" "302 Found" "Location: /Reports/RelCaixaDiario.aspx"
has "signed in: the page shows its report" "$(curl -si -b "$jar" "$site/Reports/RelCaixaDiario.aspx")" "200 OK" "TelerikReportViewer1"

rm -f "$jar"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
