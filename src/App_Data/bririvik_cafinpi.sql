-- The tables that the reports in src/Relatorios/ read. Loaded by start.sh where the database is missing.
CREATE TABLE igreja (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nome VARCHAR(100) NOT NULL,
    cnpj VARCHAR(20),
    jurisdicao VARCHAR(100),
    cidade VARCHAR(100)
);

CREATE TABLE celula (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nome VARCHAR(100) NOT NULL
);

CREATE TABLE membro (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nome VARCHAR(100) NOT NULL,
    endereco VARCHAR(200),
    celula INT REFERENCES celula (id),
    data_entrada DATE,
    dizimista BOOLEAN NOT NULL DEFAULT FALSE
);

CREATE TABLE conta (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nome VARCHAR(100) NOT NULL,
    saldo_inicial DECIMAL(12,2) NOT NULL DEFAULT 0
);

CREATE TABLE grupo (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nome VARCHAR(100) NOT NULL
);

-- tipo: E (entrada) or S (saída)
CREATE TABLE categoria (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nome VARCHAR(100) NOT NULL,
    grupo INT NOT NULL REFERENCES grupo (id),
    tipo CHAR(1) NOT NULL
);

CREATE TABLE centro_custo (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nome VARCHAR(100) NOT NULL
);

CREATE TABLE correntista (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nome VARCHAR(100) NOT NULL,
    documento VARCHAR(20)
);

-- An entry of the books: tipo E (entrada) or S (saída); pago tells whether it has been received or paid.
CREATE TABLE lancamento (
    id INT AUTO_INCREMENT PRIMARY KEY,
    data DATE NOT NULL,
    vencimento DATE,
    tipo CHAR(1) NOT NULL,
    valor DECIMAL(12,2) NOT NULL,
    historico VARCHAR(200),
    pago BOOLEAN NOT NULL DEFAULT FALSE,
    conta INT NOT NULL REFERENCES conta (id),
    categoria INT NOT NULL REFERENCES categoria (id),
    centro_custo INT REFERENCES centro_custo (id),
    membro INT REFERENCES membro (id),
    correntista INT REFERENCES correntista (id)
);

CREATE TABLE transferencia (
    id INT AUTO_INCREMENT PRIMARY KEY,
    data DATE NOT NULL,
    conta_origem INT NOT NULL REFERENCES conta (id),
    conta_destino INT NOT NULL REFERENCES conta (id),
    valor DECIMAL(12,2) NOT NULL
);
