-- The tests' own data: replaces whatever the tables hold.
DELETE FROM transferencia;
DELETE FROM lancamento;
DELETE FROM membro;
DELETE FROM celula;
DELETE FROM categoria;
DELETE FROM grupo;
DELETE FROM conta;
DELETE FROM centro_custo;
DELETE FROM correntista;
DELETE FROM igreja;
INSERT INTO igreja VALUES (1, 'Igreja Central', '12.345.678/0001-90', 'Regional Sul', 'Curitiba');
INSERT INTO celula VALUES (1, 'Célula Betel'), (2, 'Célula Siloé');
INSERT INTO membro VALUES
    (1, 'Ana Souza', 'Rua A, 10', 1, '2025-03-10', TRUE),
    (2, 'Bruno Lima', 'Rua B, 20', 2, '2026-02-05', TRUE),
    (3, 'Carla Dias', 'Rua C, 30', 1, '2026-03-01', FALSE);
INSERT INTO conta VALUES (1, 'Caixa', 100.00), (2, 'Banco', 1000.00);
INSERT INTO grupo VALUES (1, 'Receitas'), (2, 'Despesas Fixas'), (3, 'Eventos');
INSERT INTO categoria VALUES (1, 'Dízimos', 1, 'E'), (2, 'Ofertas', 1, 'E'), (3, 'Energia', 2, 'S'), (4, 'Aluguel', 2, 'S');
INSERT INTO centro_custo VALUES (1, 'Sede'), (2, 'Missões');
INSERT INTO correntista VALUES (1, 'Companhia de Energia', '76.535.764/0001-43'), (2, 'Imobiliária Lar', '11.222.333/0001-44');
INSERT INTO lancamento VALUES
    (11, '2025-12-07', '2025-12-07', 'E', 200.00, 'Dízimo de dezembro', TRUE, 1, 1, 1, 1, NULL),
    (1, '2026-02-08', '2026-02-08', 'E', 300.00, 'Dízimo de fevereiro', TRUE, 1, 1, 1, 1, NULL),
    (2, '2026-02-15', '2026-02-15', 'S', 80.00, 'Energia de fevereiro', TRUE, 1, 3, 1, NULL, 1),
    (3, '2026-03-01', '2026-03-01', 'E', 250.00, 'Dízimo de março', TRUE, 1, 1, 1, 1, NULL),
    (4, '2026-03-08', '2026-03-08', 'E', 120.00, 'Dízimo de março', TRUE, 2, 1, 1, 2, NULL),
    (5, '2026-03-08', '2026-03-08', 'E', 45.50, 'Oferta do culto', TRUE, 1, 2, 2, NULL, NULL),
    (6, '2026-03-20', '2026-03-20', 'S', 900.00, 'Aluguel de março', TRUE, 2, 4, 1, NULL, 2),
    (7, '2026-03-25', '2026-04-10', 'S', 85.00, 'Energia de março', FALSE, 1, 3, 1, NULL, 1),
    (8, '2026-03-28', '2026-04-15', 'E', 500.00, 'Oferta missionária', FALSE, 2, 2, 2, NULL, NULL),
    (9, '2026-04-05', '2026-04-20', 'E', 130.00, 'Dízimo de abril', FALSE, 2, 1, 1, 2, NULL),
    (10, '2026-03-30', '2026-04-30', 'S', 900.00, 'Aluguel de abril', FALSE, 2, 4, 1, NULL, 2);
INSERT INTO transferencia VALUES (1, '2026-03-25', 1, 2, 200.00);
