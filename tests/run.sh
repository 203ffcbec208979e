#!/usr/bin/env bash
# PROJETO's tests: starts the site as start.sh does, signs in and asks the pages through nginx.
# Ends with "N passed, N failed", and exits non-zero on a failure.
cd "$(dirname "$0")/.."
./start.sh >/dev/null || exit 1
mysql bririvik_cafinpi < tests/data.sql || exit 1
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

# Lists
has "RelCategoria" "$(report Reports/RelCategoria.aspx)" \
    "<tr><td>Aluguel</td><td>Despesas Fixas</td><td>S</td></tr>" "<tr><td>D&#237;zimos</td><td>Receitas</td><td>E</td></tr>"
has "RelCorrentistas" "$(report Reports/RelCorrentistas.aspx)" "<tr><td>Companhia de Energia</td><td>76.535.764/0001-43</td></tr>"
has "RelTranferencias" "$(report Reports/RelTranferencias.aspx)" "<tr><td>25/03/2026</td><td>Caixa</td><td>Banco</td><td>200,00</td></tr>"
has "RelCentroCusto" "$(report api/Reports/RelCentroCusto.aspx)" "<tr><td>Miss&#245;es</td></tr>" "<tr><td>Sede</td></tr>"
has "RelContas" "$(report api/Reports/RelContas.aspx)" "<tr><td>Banco</td><td>1000,00</td></tr>" "<tr><td>Caixa</td><td>100,00</td></tr>"
has "RelGrupoCategoria" "$(report api/Reports/RelGrupoCategoria.aspx)" "<tr><td>Eventos</td><td>0</td></tr>" "<tr><td>Receitas</td><td>2</td></tr>"
has "RelEntradaMembros" "$(report Reports/RelEntradaMembros.aspx)" \
    "<tr><td>Bruno Lima</td><td>05/02/2026</td><td>C&#233;lula Silo&#233;</td></tr>" "<tr><td>Igreja Central</td><td>12.345.678/0001-90</td><td>Curitiba</td></tr>"

# Members, receipts, cash and accounts
page=$(report Reports/CartaoDizimista.aspx)
has "CartaoDizimista" "$page" "<tr><td>2</td><td>Bruno Lima</td><td>Rua B, 20</td></tr>"
lacks "CartaoDizimista: tithers only" "$page" "Carla Dias"
page=$(report Reports/CartaoDizimoFrente.aspx)
has "CartaoDizimoFrente" "$page" "<tr><td>1</td><td>Ana Souza</td><td>C&#233;lula Betel</td></tr>"
lacks "CartaoDizimoFrente: tithers only" "$page" "Carla Dias"
has "CartaoDizimoVerso" "$(report Reports/CartaoDizimoVerso.aspx)" "<tr><td>Igreja Central</td><td>Regional Sul</td><td>Curitiba</td></tr>"
has "capaEnvelope" "$(report api/Reports/capaEnvelope.aspx)" "<tr><td>Carla Dias</td><td>Rua C, 30</td><td>C&#233;lula Betel</td></tr>"
page=$(report "Reports/ReciboEntrada.aspx?ParamIDLancamento=4")
has "ReciboEntrada" "$page" "<tr><td>4</td><td>08/03/2026</td><td>120,00</td><td>D&#237;zimo de mar&#231;o</td><td>D&#237;zimos</td><td>Bruno Lima</td></tr>"
lacks "ReciboEntrada: the entry asked for alone" "$page" "<tr><td>3</td>"
page=$(report "Reports/ReciboEntrada.aspx?ParamIDLancamento=quatro")
has "ReciboEntrada: a parameter that does not convert is 0" "$page" "ParamIDLancamento: 0" "<caption>GV_DS_DadosLancamento</caption>"
lacks "ReciboEntrada: no entry 0" "$page" "<tr><td>"
has "ReciboSaida" "$(report "Reports/ReciboSaida.aspx?ParamIdLancamento=6")" \
    "<tr><td>6</td><td>20/03/2026</td><td>900,00</td><td>Aluguel de mar&#231;o</td><td>Imobili&#225;ria Lar</td><td>11.222.333/0001-44</td></tr>"
lacks "ReciboSaida: not an entrada" "$(report "Reports/ReciboSaida.aspx?ParamIdLancamento=3")" "<tr><td>"
has "RelCaixaDiario" "$(report Reports/RelCaixaDiario.aspx)" "<tr><td>08/03/2026</td><td>165,50</td><td>0,00</td></tr>" "<tr><td>2026</td><td>3</td><td>-484,50</td></tr>"
has "RelMovConta" "$(report Reports/RelMovConta.aspx)" "<tr><td>Banco</td><td>420,00</td></tr>" "<tr><td>Caixa</td><td>615,50</td></tr>"
has "RelSinteticosGrupo" "$(report Reports/RelSinteticosGrupo.aspx)" "<tr><td>Receitas</td><td>915,50</td><td>0,00</td></tr>"
has "RelContasaReceber" "$(report Reports/RelContasaReceber.aspx)" \
    "<tr><td>15/04/2026</td><td>Oferta mission&#225;ria</td><td>Banco</td><td>500,00</td></tr>" "<tr><td>2</td><td>630,00</td></tr>"
has "RelContasaPagar" "$(report api/Reports/RelContasaPagar.aspx)" \
    "<tr><td>10/04/2026</td><td>Companhia de Energia</td><td>Energia de mar&#231;o</td><td>85,00</td></tr>" "<tr><td>Sede</td><td>985,00</td></tr>"
has "MovAnualCentroCusto" "$(report api/Reports/MovAnualCentroCusto.aspx)" \
    "<tr><td>Sede</td><td>2025</td><td>200,00</td><td>0,00</td></tr>" "<tr><td>Sede</td><td>2026</td><td>670,00</td><td>980,00</td></tr>"

# By month (March 2026), members and tithes
month="ParamAno=2026&ParamMes=3"
page=$(report "Reports/RelFechamentoCaixa.aspx?$month")
has "RelFechamentoCaixa" "$page" "<tr><td>D&#237;zimos</td><td>E</td><td>370,00</td></tr>" \
    "<tr><td>420,00</td></tr>" "<tr><td>Caixa</td><td>615,50</td></tr>"
lacks "RelFechamentoCaixa: the month before is out" "$page" "Energia de fevereiro"
has "SubRelatorioFechamentoCaixa" "$(report "api/Reports/SubRelatorioFechamentoCaixa.aspx?$month")" \
    "<tr><td>Despesas Fixas</td><td>0,00</td><td>900,00</td></tr>" "<tr><td>2</td><td>370,00</td></tr>"
page=$(report "Reports/RelLancamentos.aspx?$month")
has "RelLancamentos" "$page" "<tr><td>25/03/2026</td><td>Energia de mar&#231;o</td><td>Energia</td><td>Sede</td><td>S</td><td>85,00</td><td>N&#227;o</td></tr>" \
    "<caption>GV_DS_DadosCategoria</caption>" "<tr><td>Aluguel</td><td>S</td><td>1800,00</td></tr>"
lacks "RelLancamentos: the month before is out" "$page" "fevereiro"
has "RelMovMensalCentroCusto" "$(report "Reports/RelMovMensalCentroCusto.aspx?$month")" \
    "<tr><td>Sede</td><td>370,00</td><td>900,00</td></tr>" "<tr><td>715,50</td><td>980,00</td></tr>"
has "RelMovContaMensal" "$(report "api/Reports/RelMovContaMensal.aspx?$month")" \
    "<tr><td>Caixa</td><td>520,00</td></tr>" "<tr><td>Caixa</td><td>295,50</td><td>0,00</td></tr>"
has "RelContabil" "$(report "Reports/RelContabil.aspx?ParamIgreja=Igreja%20Central&$month")" \
    "<tr><td>Igreja Central</td><td>Receitas</td><td>D&#237;zimos</td><td>E</td><td>370,00</td></tr>"
lacks "RelContabil: another church's books are empty" "$(report "Reports/RelContabil.aspx?ParamIgreja=Outra&$month")" "<tr><td>"
page=$(report "Reports/RelControleDizimista.aspx?ParamIDMembro=1")
has "RelControleDizimista" "$page" "<tr><td>Ana Souza</td><td>07/12/2025</td><td>200,00</td></tr>" "<tr><td>Ana Souza</td><td>01/03/2026</td><td>250,00</td></tr>"
lacks "RelControleDizimista: that member's tithes alone" "$page" "Bruno Lima"
has "RelControleDizimistaOfertantes" "$(report api/Reports/RelControleDizimistaOfertantes.aspx)" \
    "<tr><td>Carla Dias</td><td>C&#233;lula Betel</td><td>N&#227;o</td><td>0,00</td></tr>" "<tr><td>C&#233;lula Betel</td><td>2</td><td>750,00</td></tr>"
has "EntradaMembroSemanal" "$(report "api/Reports/EntradaMembroSemanal.aspx?Paramigreja=Igreja%20Central&ParamCNPJ=12.345.678/0001-90&ParamJurisdicao=Regional%20Sul")" \
    "<tr><td>08/03/2026</td><td>Bruno Lima</td><td>120,00</td></tr>" "<tr><td>Igreja Central</td><td>12.345.678/0001-90</td><td>Regional Sul</td><td>Curitiba</td></tr>"
has "RelEscEstadual" "$(report api/Reports/RelEscEstadual.aspx)" "<tr><td>2026</td><td>3</td><td>415,50</td><td>900,00</td></tr>" "<tr><td>915,50</td><td>980,00</td><td>-64,50</td></tr>"

rm -f "$jar"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
