<%@ Page Language="C#" %>
<script runat="server">
    protected void Entrar_Click(object sender, EventArgs e)
    {
        if (FormsAuthentication.Authenticate(Usuario.Text, Senha.Text))
        {
            FormsAuthentication.RedirectFromLoginPage(Usuario.Text, false);
        }
        else
        {
            Mensagem.Text = "Usuário ou senha inválidos.";
        }
    }
</script>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Entrar</title></head>
<body>
    <form runat="server">
        <p>Usuário: <asp:TextBox ID="Usuario" runat="server" /></p>
        <p>Senha: <asp:TextBox ID="Senha" runat="server" TextMode="Password" /></p>
        <p><asp:Button ID="Entrar" runat="server" Text="Entrar" OnClick="Entrar_Click" /></p>
        <p><asp:Label ID="Mensagem" runat="server" /></p>
    </form>
</body>
</html>
