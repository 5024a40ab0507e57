-- Constants of the 2017 calculation engine (HAPFConstantesOP: NOMCTE -> VALOR) and the wealth tax scale (CUOTA).
-- Every name the code reads has one row. Figures are those of the tax law of Álava (Araba) for 2017 as known
-- to the author of this file: IRPF Norma Foral 33/2013 as in force in 2017, Patrimonio Norma Foral 9/2013,
-- donations Norma Foral 16/2004; derived figures say how they were derived. Rows marked (approx.) are not sure
-- and should be checked against the official 2017 texts. Program checks (warnings) are marked as such.
-- TIPO: I amount in euros, P percentage or fraction (as the engine uses it), N number.
-- Fractions and percentages follow each name's use in the engine: the scales multiply by the fraction,
-- others divide by CIEN.

INSERT INTO CONSTANTES (NOMCTE, VALOR, TIPO) VALUES
 ('CIEN', 100, 'N'), -- percentages are divided by it
 ('DOS', 2, 'N'), -- first two years without reduction in the abatement of pre-1995 assets
 ('UN_DURO', 0.03, 'I'), -- rounding tolerance of the withholding checks: 5 pesetas in euros
 ('LIMITE1_BLIGGR', 0, 'I'), -- general scale: lower bound of bracket 1
 ('CUOINT1_BLIGGR', 0, 'I'), -- general scale: tax on the lower bound (derived: previous tax + bracket x rate)
 ('PORCEN1_BLIGGR', 0.23, 'P'), -- general scale: rate of bracket 1 (fraction)
 ('LIMITE2_BLIGGR', 15550, 'I'), -- general scale: lower bound of bracket 2
 ('CUOINT2_BLIGGR', 3576.5, 'I'), -- general scale: tax on the lower bound (derived: previous tax + bracket x rate)
 ('PORCEN2_BLIGGR', 0.28, 'P'), -- general scale: rate of bracket 2 (fraction)
 ('LIMITE3_BLIGGR', 31100, 'I'), -- general scale: lower bound of bracket 3
 ('CUOINT3_BLIGGR', 7930.5, 'I'), -- general scale: tax on the lower bound (derived: previous tax + bracket x rate)
 ('PORCEN3_BLIGGR', 0.35, 'P'), -- general scale: rate of bracket 3 (fraction)
 ('LIMITE4_BLIGGR', 46650, 'I'), -- general scale: lower bound of bracket 4
 ('CUOINT4_BLIGGR', 13373.0, 'I'), -- general scale: tax on the lower bound (derived: previous tax + bracket x rate)
 ('PORCEN4_BLIGGR', 0.4, 'P'), -- general scale: rate of bracket 4 (fraction)
 ('LIMITE5_BLIGGR', 66640, 'I'), -- general scale: lower bound of bracket 5
 ('CUOINT5_BLIGGR', 21369.0, 'I'), -- general scale: tax on the lower bound (derived: previous tax + bracket x rate)
 ('PORCEN5_BLIGGR', 0.45, 'P'), -- general scale: rate of bracket 5 (fraction)
 ('LIMITE6_BLIGGR', 92310, 'I'), -- general scale: lower bound of bracket 6
 ('CUOINT6_BLIGGR', 32920.5, 'I'), -- general scale: tax on the lower bound (derived: previous tax + bracket x rate)
 ('PORCEN6_BLIGGR', 0.46, 'P'), -- general scale: rate of bracket 6 (fraction)
 ('LIMITE7_BLIGGR', 123070, 'I'), -- general scale: lower bound of bracket 7
 ('CUOINT7_BLIGGR', 47070.1, 'I'), -- general scale: tax on the lower bound (derived: previous tax + bracket x rate)
 ('PORCEN7_BLIGGR', 0.47, 'P'), -- general scale: rate of bracket 7 (fraction)
 ('LIMITE8_BLIGGR', 179460, 'I'), -- general scale: lower bound of bracket 8
 ('CUOINT8_BLIGGR', 73573.4, 'I'), -- general scale: tax on the lower bound (derived: previous tax + bracket x rate)
 ('PORCEN8_BLIGGR', 0.49, 'P'), -- general scale: rate of bracket 8 (fraction)
 ('LIMITE2_BLIAHO', 2500, 'I'), -- savings scale: upper bound of bracket 1
 ('LIMITE3_BLIAHO', 10000, 'I'), -- savings scale: upper bound of bracket 2
 ('LIMITE4_BLIAHO', 15000, 'I'), -- savings scale: upper bound of bracket 3
 ('LIMITE5_BLIAHO', 30000, 'I'), -- savings scale: upper bound of bracket 4
 ('PORCEN1_BLIAHO', 0.2, 'P'), -- savings scale: rate of bracket 1 (fraction)
 ('PORCEN2_BLIAHO', 0.21, 'P'), -- savings scale: rate of bracket 2 (fraction)
 ('PORCEN3_BLIAHO', 0.22, 'P'), -- savings scale: rate of bracket 3 (fraction)
 ('PORCEN4_BLIAHO', 0.23, 'P'), -- savings scale: rate of bracket 4 (fraction)
 ('PORCEN5_BLIAHO', 0.25, 'P'), -- savings scale: rate of bracket 5 (fraction)
 ('MINORACION_CUOTA', 1390, 'I'), -- general reduction of the tax (minoración de cuota), art. 77
 ('BONIF_625', 4650, 'I'), -- work income bonus for net income up to 7,500
 ('BONIF_350', 3000, 'I'), -- work income bonus above 15,000 or when the rest of the base exceeds 7,500
 ('POR_BONIF', 0.22, 'P'), -- work income bonus: decrease per euro between 7,500 and 15,000
 ('LIM_BASIMP_BON_TR_1', 7500, 'I'), -- work income bonus: first limit
 ('LIM_BASIMP_BON_TR_2', 15000, 'I'), -- work income bonus: second limit
 ('TOPE_SEGSOC', 15, 'P'), -- program check: warning when social security exceeds this % of work income (approx.)
 ('POR_RETRA', 50, 'P'), -- program check: warning when withholding exceeds this % of work income (approx.)
 ('TOPE_ORGPOL', 0.02, 'P'), -- cap of the contributions to professional bodies as a share of gross work income (approx.)
 ('PORCEN_CUOSIN', 1, 'P'), -- trade union dues are deducted in full
 ('PORCEN_CUOPOL', 0.2, 'P'), -- deduction for dues to political parties
 ('SALARIO_MIN_INT', 9907.8, 'I'), -- minimum wage 2017 (RD 742/2016): 707.70 x 14
 ('DEDDES_PRIMER', 601, 'I'), -- deduction for descendants: primer child
 ('DEDDES_SEGUN', 744, 'I'), -- deduction for descendants: segun child
 ('DEDDES_TERCER', 1261, 'I'), -- deduction for descendants: tercer child
 ('DEDDES_CUARTO', 1483, 'I'), -- deduction for descendants: cuarto child
 ('DEDDES_QUINTO', 1927, 'I'), -- deduction for descendants: quinto child
 ('DEDDES_COMP', 347, 'I'), -- deduction for descendants: supplement for a child under 6
 ('DEDDES_COMP_6_16', 70, 'I'), -- deduction for descendants: supplement for a child from 6 to 16 (approx.)
 ('PORCEN_DEDDES', 0.3, 'P'), -- maintenance payments to children: cap as share of the descendants deduction
 ('PORCEN_DEDALI', 0.15, 'P'), -- deduction for maintenance payments to children
 ('DEDASC_IMP', 279, 'I'), -- deduction for each ascendant living with the taxpayer
 ('PORCEN_50', 0.5, 'P'), -- half of a deduction shared by two parents
 ('DEDDIS_TIPO1_33', 765, 'I'), -- disability deduction: 33% to 65%
 ('DEDDIS_TIPO1_65', 1093, 'I'), -- disability deduction: 65% or more, or dependency grade I
 ('DEDDIS_TIPO1_75_15', 1093, 'I'), -- disability deduction: 75% or more and under 15 points
 ('DEDDIS_TIPO1_75_40', 1421, 'I'), -- disability deduction: 75% and 15 to 39 points, or dependency grade II
 ('DEDDIS_TIPO1_75_40M', 1749, 'I'), -- disability deduction: 75% and 40 points or more, or dependency grade III
 ('DEDEDAD_65', 335, 'I'), -- age deduction: over 65, base up to the lower limit (approx.)
 ('DEDEDAD_75', 611, 'I'), -- age deduction: over 75, base up to the lower limit (approx.)
 ('DEDEDAD_LIMITE_INFERIOR', 20000, 'I'), -- age deduction: full amount up to this taxable base
 ('DEDEDAD_LIMITE_SUPERIOR', 30000, 'I'), -- age deduction: nothing from this taxable base
 ('DEDEDAD_65_FACTOR_PROPORCIONAL', 0.0335, 'P'), -- age deduction over 65: decrease per euro between the limits (335 / 10,000) (approx.)
 ('DEDEDAD_75_FACTOR_PROPORCIONAL', 0.0611, 'P'), -- age deduction over 75: decrease per euro between the limits (611 / 10,000) (approx.)
 ('DEDEDAD_LIMITE_CONJUNTA', 30000, 'I'), -- age deduction in a joint return: limit of the joint taxable base (approx.)
 ('PORMIN_33', 33, 'P'), -- disability degree 33%
 ('PORMIN_65', 65, 'P'), -- disability degree 65%
 ('TOPE_DISCAPACIDAD', 65, 'P'), -- disability degree (physical) for the disabled persons schemes
 ('TOPE_DISCAPACIDAD_2', 33, 'P'), -- disability degree (mental) for the disabled persons schemes
 ('EDAD_DEDUCCION_SUPERIOR', 35, 'N'), -- young taxpayer age for the housing deductions
 ('EDAD_JUBILACION', 65, 'N'), -- retirement age
 ('REDTRI_CASADO', 4218, 'I'), -- joint taxation reduction, two-parent family unit (approx.)
 ('REDTRI_MONOPARENTAL', 2856, 'I'), -- joint taxation reduction, one-parent family unit (approx.)
 ('PORCEN_DEDALQ_20', 0.2, 'P'), -- rent of the main home
 ('TOPE_DEDALQ_20', 1600, 'I'), -- rent of the main home: limit
 ('PORCEN_DEDALQ_25', 0.25, 'P'), -- rent of the main home, under 35 or large family
 ('TOPE_DEDALQ_25', 2000, 'I'), -- rent of the main home, under 35 or large family: limit
 ('PORCEN_DEDVIV_MAYOR', 0.18, 'P'), -- purchase of the main home
 ('LIMITE_MAYOR', 1530, 'I'), -- purchase of the main home: limit
 ('PORCEN_DEDVIV_MENOR', 0.23, 'P'), -- purchase of the main home, under 35 or large family
 ('LIMITE_MENOR', 1955, 'I'), -- purchase of the main home, under 35 or large family: limit
 ('PORCEN_DEDVIV_CTA', 0.18, 'P'), -- housing savings account
 ('LIMITE_CREDITO_FISCAL', 36000, 'I'), -- lifetime limit of the housing deductions
 ('PORCEN_GAN_PATR_EXENTA', 0.18, 'P'), -- exempt gain from reinvestment in the main home counted against that limit
 ('PORCEN_DED_BASE', 0.3, 'P'), -- donations: base limited to this share of the taxable base (approx.)
 ('PORCEN_DEDDON', 0.3, 'P'), -- donations (NF 16/2004)
 ('PORCEN_DEDAPM', 0.35, 'P'), -- donations to priority sponsorship activities (approx.)
 ('PORCEN_DEDAED', 0.3, 'P'), -- contributions through entities under income attribution (approx.)
 ('PORCEN_DED_IENC', 0.2, 'P'), -- investment in new or recently created companies
 ('PORCEN_TOPE_DED_IENC', 0.15, 'P'), -- new companies: deduction limited to this share of the taxable base
 ('IMPOR_TOPE_DED_IENC', 50000, 'I'), -- new companies: maximum yearly investment
 ('POR_DEDPPR', 0.3, 'P'), -- contributions to protected assets of disabled persons
 ('TOPE_DEDPPR', 7275, 'I'), -- protected assets: maximum deduction (30% of 24,250) (approx.)
 ('PORCEN_ADQPAR_VARON', 0.1, 'P'), -- employee share purchase (men)
 ('TOPE_DEDTRA_ANUAL_VARON', 1200, 'I'), -- employee share purchase (men): yearly limit
 ('PORCEN_ADQPAR_MUJER', 0.15, 'P'), -- employee share purchase (women) (approx.)
 ('TOPE_DEDTRA_ANUAL_MUJER', 1500, 'I'), -- employee share purchase (women): yearly limit (approx.)
 ('PORCEN_ADQPAR_REGIMEN_OPCIONAL', 0.1, 'P'), -- employee share purchase, optional regime (2016 engine)
 ('TOPE_DEDTRA_REGIMEN_OPCIONAL', 1200, 'I'), -- employee share purchase, optional regime: yearly limit (2016 engine)
 ('PORCEN_DEDADQPARTIC', 0.1, 'P'), -- employee share purchase (2016 engine)
 ('TOPE_DEDADQPARTIC', 1200, 'I'), -- employee share purchase: yearly limit (2016 engine)
 ('PORCEN_INV_2000', 0.35, 'P'), -- business investment deductions: limit as share of the tax (approx.)
 ('PORCEN_IDTIPO_50', 50, 'P'), -- business deductions: highest rate that may be entered
 ('PORCEN_OITIPO_5', 5, 'P'), -- business deductions: allowed rate 5% (2016 engine)
 ('PORCEN_OITIPO_10', 10, 'P'), -- business deductions: allowed rate 10% (2016 engine)
 ('PORCEN_OITIPO_15', 15, 'P'), -- business deductions: allowed rate 15% (2016 engine)
 ('PORCEN_OITIPO_30', 30, 'P'), -- business deductions: allowed rate 30% (2016 engine)
 ('PORCEN_OITIPO_40', 40, 'P'), -- business deductions: allowed rate 40% (2016 engine)
 ('PORCEN_DA_20', 0.2, 'P'), -- rate of the deduction computed on IMPOR9 in the final tax (approx.)
 ('PORCEN_NETACT_30', 0.3, 'P'), -- average rate above which the reduced rate applies (approx.)
 ('TOPE_APORTA_PER', 5000, 'I'), -- pension schemes: own contributions
 ('TOPE_APORTA_EMP', 8000, 'I'), -- pension schemes: employer contributions
 ('TOPE_APORTA_CONJ_PER_EMP', 12000, 'I'), -- pension schemes: own and employer contributions together
 ('TOPE_APORTA_CON', 2400, 'I'), -- pension schemes of the spouse
 ('TOPE_RENDI_CONYUGE', 8000, 'I'), -- spouse pension schemes: spouse income below this amount
 ('TOPE_APORTA_DIS', 24250, 'I'), -- schemes of disabled persons
 ('TOPE_APORTA_GEN', 8000, 'I'), -- contributions of relatives in favour of a disabled person (approx.)
 ('TOPE_APORTA_DEP', 8000, 'I'), -- dependency insurance paid by relatives (approx.)
 ('TOPE_CONDICION1_DECESP', 1600, 'I'), -- capital income and gains subject to withholding: limit without obligation to file
 ('TOPE_CONDICION2_DECESP', 20000, 'I'), -- work income: upper limit without obligation to file
 ('TOPE_CONDICION3_DECESP', 12000, 'I'), -- work income: lower limit without obligation to file
 ('EXENCI', 0, 'I'), -- exempt dividends: the exemption ended in 2014
 ('TOPE_RETENCION_18', 0.19, 'P'), -- withholding rate on capital income and gains 2017
 ('TOPE_RETENCION_20', 0.2, 'P'), -- withholding rate on prizes 2017 (approx.)
 ('INCREMENTO_PREMIO', 1.2, 'N'), -- prizes in kind: acquisition value increased by 20%
 ('POR_IMPRET_012', 0.12, 'P'), -- pension insurance reductions: withholding share of the yield (approx.)
 ('POR_RETART_228', 0.228, 'P'), -- pension insurance reductions: attributed withholding share of the yield (approx.)
 ('POR_DOS_ANOS', 60, 'P'), -- integration of capital income generated over more than 2 years
 ('POR_CINCO_ANOS', 25, 'P'), -- integration of life insurance income generated over more than 5 years
 ('PORCEN_BONIF', 0.4, 'P'), -- reduction of deferred capital income generated over more than 2 years (approx.)
 ('POR_TEMPORAL_70', 70, 'P'), -- integration of irregular income of type 3 (approx.)
 ('POR_TEMPORAL_60', 60, 'P'), -- integration of irregular income generated over more than 2 years
 ('LIMITE_PORCEN_INTEGRACION', 300000, 'I'), -- irregular income: amount to which the integration percentage applies
 ('POR_PRIMER_NO', 0.2, 'P'), -- housing rental: bonus on the gross income
 ('POR_ARR_ANT_VIVIENDA', 0.5, 'P'), -- housing rental under contracts before 9 May 1985 (approx.)
 ('POR_ARR_ANT_RESTO_INMUEBLES', 0.5, 'P'), -- other rentals under contracts before 9 May 1985 (approx.)
 ('POR_TOPE_ARREND', 0.19, 'P'), -- withholding rate on rentals 2017
 ('PORGAS_EDSG', 10, 'P'), -- simplified direct estimation: expenses hard to justify
 ('PORGAS_EDS4251', 10, 'P'), -- simplified direct estimation, commercial entrepreneurs (approx.)
 ('PORGAS_EDSAGR', 10, 'P'), -- simplified direct estimation, retailers (approx.)
 ('PORGAS_EDSTM', 10, 'P'), -- simplified direct estimation, e-commerce (approx.)
 ('PORGAS_SI', 0.35, 'P'), -- primary sector activities: expenses as share of income (flag yes) (approx.)
 ('PORGAS_NO', 0.25, 'P'), -- primary sector activities: expenses as share of income (flag no) (approx.)
 ('PORRED_ART_25_5_NF', 10, 'P'), -- reduction of the net income at the start of an activity (approx.)
 ('POR_TOPE_RENSOC', 100, 'P'), -- civil partnership screen: share of the contributed capital shown (approx.)
 ('COEFRE_ANO_NORMAL', 11.11, 'P'), -- abatement of pre-1995 real estate: % per year beyond two
 ('COEFRE_ANO_BOLSA', 25, 'P'), -- abatement of pre-1995 listed shares: % per year beyond two
 ('COEFRE_ANO_NOBOLSA', 14.28, 'P'), -- abatement of other pre-1995 assets: % per year beyond two
 ('PORCEN_COMP_RENTAS_BIG', 0.1, 'P'), -- negative gains offset against other general income
 ('TOPE_GANEXE_MAYOR65', 240000, 'I'), -- exempt gain of taxpayers over 65 (approx.)
 ('TOPE_REGIMEN_OPCIONAL', 3000, 'I'), -- sales of shares below this total may be declared without detail (approx.)
 ('COEFIC_1994', 1.869, 'N'), -- update coefficient of the acquisition value, acquired in 1994 or before (approx.)
 ('COEFIC_1995', 1.972, 'N'), -- update coefficient of the acquisition value, acquired in 1995 (approx.)
 ('COEFIC_1996', 1.899, 'N'), -- update coefficient of the acquisition value, acquired in 1996 (approx.)
 ('COEFIC_1997', 1.86, 'N'), -- update coefficient of the acquisition value, acquired in 1997 (approx.)
 ('COEFIC_1998', 1.825, 'N'), -- update coefficient of the acquisition value, acquired in 1998 (approx.)
 ('COEFIC_1999', 1.792, 'N'), -- update coefficient of the acquisition value, acquired in 1999 (approx.)
 ('COEFIC_2000', 1.744, 'N'), -- update coefficient of the acquisition value, acquired in 2000 (approx.)
 ('COEFIC_2001', 1.689, 'N'), -- update coefficient of the acquisition value, acquired in 2001 (approx.)
 ('COEFIC_2002', 1.637, 'N'), -- update coefficient of the acquisition value, acquired in 2002 (approx.)
 ('COEFIC_2003', 1.588, 'N'), -- update coefficient of the acquisition value, acquired in 2003 (approx.)
 ('COEFIC_2004', 1.542, 'N'), -- update coefficient of the acquisition value, acquired in 2004 (approx.)
 ('COEFIC_2005', 1.489, 'N'), -- update coefficient of the acquisition value, acquired in 2005 (approx.)
 ('COEFIC_2006', 1.437, 'N'), -- update coefficient of the acquisition value, acquired in 2006 (approx.)
 ('COEFIC_2007', 1.388, 'N'), -- update coefficient of the acquisition value, acquired in 2007 (approx.)
 ('COEFIC_2008', 1.339, 'N'), -- update coefficient of the acquisition value, acquired in 2008 (approx.)
 ('COEFIC_2009', 1.322, 'N'), -- update coefficient of the acquisition value, acquired in 2009 (approx.)
 ('COEFIC_2010', 1.3, 'N'), -- update coefficient of the acquisition value, acquired in 2010 (approx.)
 ('COEFIC_2011', 1.259, 'N'), -- update coefficient of the acquisition value, acquired in 2011 (approx.)
 ('COEFIC_2012', 1.224, 'N'), -- update coefficient of the acquisition value, acquired in 2012 (approx.)
 ('COEFIC_2013', 1.188, 'N'), -- update coefficient of the acquisition value, acquired in 2013 (approx.)
 ('COEFIC_2014', 1.162, 'N'), -- update coefficient of the acquisition value, acquired in 2014 (approx.)
 ('COEFIC_2015', 1.14, 'N'), -- update coefficient of the acquisition value, acquired in 2015 (approx.)
 ('COEFIC_2016', 1.12, 'N'), -- update coefficient of the acquisition value, acquired in 2016 (approx.)
 ('COEFIC_2017', 1.0, 'N'), -- update coefficient of the acquisition value, acquired in 2017 (approx.)
 ('PT_IMPOR27', 800000, 'I'), -- wealth tax: exempt minimum (NF 9/2013 Patrimonio Álava)
 ('PT_LIMITE_BI', 65, 'P'), -- wealth tax: income tax plus wealth tax limited to this % of the income tax base
 ('PT_LIMITE_31', 75, 'P'); -- wealth tax: the reduction for that limit is at most this % of the tax

-- Wealth tax scale (NF 9/2013 Patrimonio Álava, art. 31): BASLIQ lower bound, BASLIQHASTA upper bound,
-- CUOINT tax on the lower bound (derived: previous tax + bracket x rate), TIPAPL rate in % on the excess.
-- PosicionarCuota takes the last row whose BASLIQ is at or below the base.
INSERT INTO CUOTA (CUOTAID, BASLIQ, BASLIQHASTA, CUOINT, TIPAPL) VALUES
 (1, 0, 200000, 0.00, 0.20),
 (2, 200000, 400000, 400.00, 0.30),
 (3, 400000, 800000, 1000.00, 0.50),
 (4, 800000, 1600000, 3000.00, 0.90),
 (5, 1600000, 3200000, 10200.00, 1.30),
 (6, 3200000, 6400000, 31000.00, 1.70),
 (7, 6400000, 12800000, 85400.00, 2.10),
 (8, 12800000, 999999999999, 219800.00, 2.50);
