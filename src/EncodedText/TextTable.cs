using System.Collections.Generic;

namespace EncodedText
{
    /// <summary>
    /// 混淆器留下的字符串表：窗体、字典 SQL 等按编号取字符串。
    /// com.PelraVo.Common.StringTable.Get 也从这张表取值。
    /// 原表按“4 字节长度 + UTF-16 文本”顺序存放，编号即偏移，
    /// 所以相邻两个编号 n、m 之间的字符串长度为 (m - n - 4) / 2。
    /// 注释为首次使用的位置。
    /// </summary>
    public static class TextTable
    {
        private static readonly Dictionary<int, string> table = new Dictionary<int, string>
        {
            { 234, "0" },  // frmDaily.cs:134 tstCurrentPage.Text
            { 240, "1" },  // TDictionaryTypeManage.cs:39
            { 728, "{0:000}" },  // frmDaily.cs:1013
            { 880, "yyyy-MM" },  // frmJieCun.cs:52 dateTimePicker1.CustomFormat
            { 898, "yyyy-MM-dd" },  // frmSetProjectStartDate.cs:55 dateTimePicker1.CustomFormat
            { 1092, "宋体" },  // frmHome.Designer.cs:719
            { 2642, ")" },  // TDictionaryType.cs:137
            { 2648, " values (" },  // TDictionaryType.cs:138
            { 2670, "," },  // frmDictionaryDataAddBatch.cs:113
            { 2676, "'" },  // TDictionaryTypeManage.cs:35 sSQL
            { 2682, "'," },  // TDictionaryType.cs:139
            { 4120, "' " },  // TDictionaryDataManage.cs:52 sSQL
            { 7812, "seq='" },  // TDictionaryType.cs:161
            { 7880, "content='" },  // TDictionaryType.cs:164
            { 7926, "' limit 1" },  // TDictionaryDataManage.cs:90 sSQL
            { 8160, "select no as 字典编码,content as 字典项,seq as 排序号,memo as 备注,id as 编号 from Day_Dict_Data where dictypeno='" },  // TDictionaryDataManage.cs:37 sSQL
            { 8364, "' order by seq;" },  // TDictionaryDataManage.cs:37 sSQL
            { 8398, "select no from Day_Dict_Data where dictypeno='" },  // TDictionaryDataManage.cs:52 sSQL
            { 8494, "' and lower(no) = '" },  // TDictionaryDataManage.cs:52 sSQL
            { 8536, "select content from Day_Dict_Data where dictypeno='" },  // TDictionaryDataManage.cs:71 sSQL
            { 8642, "' and lower(content) = '" },  // TDictionaryDataManage.cs:71 sSQL
            { 8694, "select no,content,seq,memo,dictypeno,(select t.content from Dict_Types t where t.no = dictypeno) from Day_Dict_Data where id='" },  // TDictionaryDataManage.cs:90 sSQL
            { 8950, "select d.content from Day_Dict_Data d where d.dictypeno='" },  // TDictionaryDataManage.cs:117 sSQL
            { 9068, "' and lower(d.no)='" },  // TDictionaryDataManage.cs:117 sSQL
            { 9110, "100000000000000101" },  // TDictionaryDataManage.cs:136
            { 9150, "100000000000000102" },  // TDictionaryDataManage.cs:185
            { 9190, "100000000000000103" },  // TDictionaryDataManage.cs:234
            { 9230, "100000000000000104" },  // TDictionaryDataManage.cs:283
            { 9270, "100000000000000105" },  // TDictionaryDataManage.cs:332
            { 9310, "insert into Dict_Types(" },  // TDictionaryType.cs:135
            { 9360, "no,content,seq,parentno,isallowdelete,memo" },  // TDictionaryType.cs:136
            { 9448, "update Dict_Types set " },  // TDictionaryType.cs:160
            { 9496, "isallowdelete='" },  // TDictionaryType.cs:162
            { 9530, "parentno='" },  // TDictionaryType.cs:163
            { 9554, " where no='" },  // TDictionaryType.cs:165
            { 9580, "delete from Dict_Types " },  // TDictionaryType.cs:198
            { 9630, " where No='" },  // TDictionaryType.cs:199
            { 9656, "delete from sqlite_sequence where name='Dict_Types'" },  // TDictionaryType.cs:218
            { 9742, "select count(id) from Dict_Types" },  // TDictionaryType.cs:232
            { 9810, "select isallowdelete from Dict_Types where no = '" },  // TDictionaryTypeManage.cs:35 sSQL
            { 9912, "select p from (select parentno p from Dict_Types union all select dictypeno from Day_Dict_Data) where p = '" },  // TDictionaryTypeManage.cs:43 sSQL
            { 10020, "select no,content,parentno from Dict_Types order by seq;" },  // TDictionaryTypeManage.cs:64 sSQL
            { 10136, "select no from Dict_Types where lower(trim(content)) = '" },  // TDictionaryTypeManage.cs:79 sSQL
            { 10252, "select no,content,parentno,seq,memo,isallowdelete from Dict_Types where no='" },  // TDictionaryTypeManage.cs:98 sSQL
            { 35686, "yyyyMM" },  // frmJieCun.cs:94
            { 40866, "groupBox1" },  // frmJieCun.cs:234 groupBox1.Name
            { 40908, "btnSelect" },  // frmDictionaryDataAddBatch.cs:340 btnSelectType.Name
            { 40930, "选择字典类型" },  // frmDictionaryDataAddBatch.cs:343 btnSelectType.Text
            { 40962, "label5" },  // frmHome.Designer.cs:741 labelListTo.Name
            { 41028, "label4" },  // frmHome.Designer.cs:606 labelCard1Caption2.Name
            { 41080, "label3" },  // frmHome.Designer.cs:616 labelCard1Caption1.Name
            { 41096, "字典类型：" },  // frmDictionaryDataAddBatch.cs:394 lblDicType.Text
            { 41110, "txtName" },  // frmUserAdd.cs:278 txtUserName.Name
            { 41128, "label2" },  // frmHome.Designer.cs:626 labelCard1Title.Name
            { 41158, "label1" },  // frmJieCun.cs:253 label1.Name
            { 41184, "groupBox2" },  // frmJieCun.cs:263 groupBox2.Name
            { 41206, "button1" },  // frmHome.Designer.cs:1020 buttonChartFenLei.Name
            { 41224, "&C取消" },  // frmJieCun.cs:297 btnCancel.Text
            { 41236, "button2" },  // frmHome.Designer.cs:1006 buttonChartWangLai.Name
            { 41254, "&O确定" },  // frmJieCun.cs:280 btnOk.Text
            { 41266, "$this.Icon" },  // frmJieCun.cs:311
            { 41362, " - 批量新增字典数据" },  // frmDictionaryDataAddBatch.cs:78
            { 41396, "请首先选择字典分类！" },  // frmDictionaryDataAddBatch.cs:95
            { 41420, "请按正确格式输入字典数据！" },  // frmDictionaryDataAddBatch.cs:100
            { 41456, "，" },  // frmDictionaryDataAddBatch.cs:113
            { 41462, "\"" },  // frmDictionaryDataAddBatch.cs:114
            { 41468, "导入成功！" },  // frmDictionaryDataAddBatch.cs:158
            { 41482, "加载示例数据将覆盖当前已输入的内容，是否继续？" },  // frmDictionaryDataAddBatch.cs:182
            { 41532, "001,示例数据一,1\r\n002,示例数据二,2\r\n003,示例数据三,3\r\n004,示例数据四,4" },  // frmDictionaryDataAddBatch.cs:184 txtData.Text
            { 41660, "提示：每行一条字典数据，已存在相同编码的数据将被忽略，不会重复导入！" },  // frmDictionaryDataAddBatch.cs:293 lblTip.Text
            { 41732, "btnCancel" },  // frmJieCun.cs:294 btnCancel.Name
            { 41754, "btnOk" },  // frmJieCun.cs:277 btnOk.Name
            { 41768, "btnImport" },  // frmDictionaryDataAddBatch.cs:353 btnImport.Name
            { 41806, "导入CSV文件" },  // frmDictionaryDataAddBatch.cs:356 btnImport.Text
            { 41824, "btnExample" },  // frmDictionaryDataAddBatch.cs:365 btnSample.Name
            { 41848, "加载示例数据" },  // frmDictionaryDataAddBatch.cs:368 btnSample.Text
            { 41864, "数据格式：编码,名称,排序（每行一条数据，各字段之间用英文逗号“,”分隔）" },  // frmDictionaryDataAddBatch.cs:376 lblFormat.Text
            { 41942, "字典数据：" },  // frmDictionaryDataAddBatch.cs:382 lblData.Text
            { 41956, "txtDicType" },  // frmDictionaryDataAddBatch.cs:385 txtDicTypeName.Name
            { 41980, "txtDicData" },  // frmDictionaryDataAddBatch.cs:400 txtData.Name
            { 42004, "frmDictionaryDataAddBatch" },  // frmDictionaryDataAddBatch.cs:413 Name
            { 42058, "字典数据批量新增" },  // frmDictionaryDataAddBatch.cs:416 Text
            { 42556, "label6" },  // frmHome.Designer.cs:438 labelCard4Caption2.Name
            { 42592, "label7" },  // frmHome.Designer.cs:541 labelCard3Title.Name
            { 42952, "pictureBox1" },  // frmUserAdd.cs:346 picBanner.Name
            { 43094, "shouru" },  // frmHome.cs:47 shou
            { 43110, "zhichu" },  // frmHome.cs:48 zhi
            { 43126, "一月" },  // frmHome.cs:252
            { 43134, "二月" },  // frmHome.cs:254
            { 43142, "三月" },  // frmHome.cs:256
            { 43150, "四月" },  // frmHome.cs:258
            { 43158, "五月" },  // frmHome.cs:260
            { 43166, "六月" },  // frmHome.cs:262
            { 43174, "七月" },  // frmHome.cs:264
            { 43182, "八月" },  // frmHome.cs:266
            { 43190, "九月" },  // frmHome.cs:268
            { 43198, "十月" },  // frmHome.cs:270
            { 43206, "十一月" },  // frmHome.cs:272
            { 43216, "十二月" },  // frmHome.cs:274
            { 43226, "金额" },  // frmHome.cs:64 taKsuv1Cex.ChartAreas[0].AxisY.Title
            { 43234, "收入" },  // frmHome.cs:65 taKsuv1Cex.Series[shou].Name
            { 43242, "支出" },  // frmHome.cs:66 taKsuv1Cex.Series[zhi].Name
            { 43250, "ChartArea1" },  // frmHome.Designer.cs:919 chartArea1.Name
            { 43274, "Legend1" },  // frmHome.Designer.cs:922 legend1.Name
            { 43292, "chartMain" },  // frmHome.Designer.cs:925 chartMain.Name
            { 43314, "Series1" },  // frmHome.Designer.cs:932 series1.Name
            { 43332, "Series2" },  // frmHome.Designer.cs:935 series2.Name
            { 43350, "chart1" },  // frmHome.Designer.cs:940 chartMain.Text
            { 43394, "共检索到: " },  // frmDaily.cs:97 tslRecordCount.Text
            { 43490, "款项分类" },  // frmDaily.cs:181
            { 43710, "dgvDetail" },  // frmDaily.cs:1358 dgvDaily.Name
            { 43732, "toolStrip2" },  // frmDaily.cs:1372 tsPaging.Name
            { 43756, "tsFirst.Image" },  // frmDaily.cs:1380
            { 43786, "tsFirst" },  // frmDaily.cs:1382 tsbFirstPage.Name
            { 43804, "第一页" },  // frmDaily.cs:1384 tsbFirstPage.Text
            { 43814, "tsPrev.Image" },  // frmDaily.cs:1390
            { 43842, "tsPrev" },  // frmDaily.cs:1392 tsbPrevPage.Name
            { 43858, "上一页" },  // frmDaily.cs:1394 tsbPrevPage.Text
            { 43868, "tsNext.Image" },  // frmDaily.cs:1400
            { 43896, "tsNext" },  // frmDaily.cs:1402 tsbNextPage.Name
            { 43912, "下一页" },  // frmDaily.cs:1404 tsbNextPage.Text
            { 43922, "tsLast.Image" },  // frmDaily.cs:1410
            { 43950, "tsLast" },  // frmDaily.cs:1412 tsbLastPage.Name
            { 43966, "到达末页" },  // frmDaily.cs:1414 tsbLastPage.Text
            { 44020, "toolStripLabel1" },  // frmDaily.cs:1424 tslCurrentPage.Name
            { 44054, "当前页" },  // frmDaily.cs:1426 tslCurrentPage.Text
            { 44064, "微软雅黑" },  // frmDaily.cs:1430
            { 44104, "tsCurrPage" },  // frmDaily.cs:1431 tstCurrentPage.Name
            { 44128, "toolStripLabel2" },  // frmDaily.cs:1437 tslSlash.Name
            { 44162, "/" },  // frmDaily.cs:1439 tslSlash.Text
            { 44168, "tstPageCount" },  // frmDaily.cs:1444 tstPageCount.Name
            { 44196, "toolStripLabel3" },  // frmDaily.cs:1450 tslGoTo.Name
            { 44230, "页" },  // frmDaily.cs:1452 tslGoTo.Text
            { 44278, "tsInfo" },  // frmDaily.cs:1478 tslRecordCount.Name
            { 44294, "imageList1.ImageStream" },  // frmHome.Designer.cs:1093
            { 44382, "flowLayoutPanel1" },  // frmHome.Designer.cs:957 flowLayoutPanelChart.Name
            { 44418, "btnAdd" },  // frmDaily.cs:1518 btnAdd.Name
            { 44434, "新增" },  // frmDaily.cs:1521 btnAdd.Text
            { 44442, "btnEdit" },  // frmDaily.cs:1535 btnEdit.Name
            { 44466, "修改" },  // frmDaily.cs:1538 btnEdit.Text
            { 44474, "btnDel" },  // frmDaily.cs:1552 btnDelete.Name
            { 44490, "删除" },  // frmDaily.cs:1555 btnDelete.Text
            { 44498, "btnRefresh" },  // frmDaily.cs:1569 btnRefresh.Name
            { 44522, "刷新" },  // frmDaily.cs:1572 btnRefresh.Text
            { 44704, "*" },  // frmUserAdd.cs:235 lblRequiredConfirm.Text
            { 44746, "label8" },  // frmHome.Designer.cs:521 labelCard3Caption2.Name
            { 44792, "label9" },  // frmHome.Designer.cs:967 labelChartDate.Name
            { 44888, "label10" },  // frmHome.Designer.cs:986 labelChartTo.Name
            { 44998, "label11" },  // frmUserAdd.cs:296 lblPassword.Name
            { 45572, " - 设置项目启用日期" },  // frmSetProjectStartDate.cs:49
            { 45642, "请选择项目的启用日期" },  // frmSetProjectStartDate.cs:143 groupBox1.Text
            { 45666, "dtDate" },  // frmJieCun.cs:245 dateTimePicker1.Name
            { 45682, "项目启用日期：" },  // frmSetProjectStartDate.cs:161 label1.Text
            { 45700, "frmSetProjectStartDate" },  // frmSetProjectStartDate.cs:219 Name
            { 45748, "设置项目启用日期" },  // frmJieCun.cs:316 Text
            { 45776, " - 月结存" },  // frmJieCun.cs:45
            { 45860, "-01" },  // frmJieCun.cs:114
            { 45888, "-31" },  // frmJieCun.cs:115
            { 45978, "-" },  // frmJieCun.cs:149
            { 46058, "请确认需要结存的月份" },  // frmJieCun.cs:238 groupBox1.Text
            { 46082, "结存月份：" },  // frmJieCun.cs:256 label1.Text
            { 46096, "frmJieCun" },  // frmJieCun.cs:314 Name
            { 46662, "label12" },  // frmHome.Designer.cs:189 labelCard2Caption2.Name
            { 46742, "label13" },  // frmHome.Designer.cs:199 labelCard2Caption1.Name
            { 46822, "label14" },  // frmHome.Designer.cs:272 labelCard6Caption2.Name
            { 46974, "label15" },  // frmHome.Designer.cs:365 labelCard5Caption1.Name
            { 47166, "button4" },  // frmHome.Designer.cs:1048 buttonChartJingBanRen.Name
            { 47184, "button3" },  // frmHome.Designer.cs:1034 buttonChartTag.Name
            { 47304, "label16" },  // frmHome.Designer.cs:578 labelCard1Caption3.Name
            { 47344, "button5" },  // frmHome.Designer.cs:1084 buttonChartByYear.Name
            { 47562, "label17" },  // frmHome.Designer.cs:209 labelCard2Title.Name
            { 47638, "label18" },  // frmHome.Designer.cs:161 labelCard2Caption3.Name
            { 47778, "label19" },  // frmHome.Designer.cs:410 labelCard4Caption3.Name
            { 47816, "label20" },  // frmHome.Designer.cs:493 labelCard3Caption3.Name
            { 47976, "label21" },  // frmHome.Designer.cs:355 labelCard5Caption2.Name
            { 48060, "label22" },  // frmHome.Designer.cs:282 labelCard6Caption1.Name
            { 48134, "label23" },  // frmHome.Designer.cs:375 labelCard5Title.Name
            { 48298, "label24" },  // frmHome.Designer.cs:292 labelCard6Title.Name
            { 48398, "label25" },  // frmHome.Designer.cs:458 labelCard4Title.Name
            { 48434, "label26" },  // frmHome.Designer.cs:531 labelCard3Caption1.Name
            { 48546, "label27" },  // frmHome.Designer.cs:448 labelCard4Caption1.Name
            { 48822, "label28" },  // frmHome.Designer.cs:244 labelCard6Caption3.Name
            { 48934, "label29" },  // frmHome.Designer.cs:327 labelCard5Caption3.Name
            { 51470, "tabPage1" },  // frmHome.Designer.cs:654 tabPageList.Name
            { 51678, "tabPage2" },  // frmHome.Designer.cs:908 tabPageChart.Name
            { 52660, "dtpStart" },  // frmDaily.cs:1609 dtpStart.Name
            { 52680, "至" },  // frmDaily.cs:1621 lblDateTo.Text
            { 52686, "dtpEnd" },  // frmDaily.cs:1628 dtpEnd.Name
            { 52702, "btnPrint" },  // frmDaily.cs:1586 btnPrint.Name
            { 53442, "-01-01" },  // frmHome.cs:212
            { 53458, "-12-31" },  // frmHome.cs:213
            { 53492, "#0.00" },  // frmDaily.cs:966
            { 53506, "分类" },  // frmHome.cs:63 taKsuv1Cex.ChartAreas[0].AxisX.Title
            { 53518, "标签" },  // frmHome.cs:128 taKsuv1Cex.ChartAreas[0].AxisX.Title
            { 53530, "经办人" },  // frmHome.cs:193 taKsuv1Cex.ChartAreas[0].AxisX.Title
            { 53576, "月份" },  // frmHome.cs:277 taKsuv1Cex.ChartAreas[0].AxisX.Title
            { 53646, "panel1" },  // frmHome.Designer.cs:127 panelTop.Name
            { 53662, "roundPanel2" },  // frmHome.Designer.cs:142 cardPanel2.Name
            { 53688, "lblZrTotal" },  // frmHome.Designer.cs:152 labelCard2Value3.Name
            { 53712, "昨日合计：" },  // frmHome.Designer.cs:164 labelCard2Caption3.Text
            { 53726, "lblZrPaid" },  // frmHome.Designer.cs:171 labelCard2Value2.Name
            { 53748, "lblZrLiuRu" },  // frmHome.Designer.cs:180 labelCard2Value1.Name
            { 53772, "昨日流出：" },  // frmHome.Designer.cs:192 labelCard2Caption2.Text
            { 53786, "昨日流入：" },  // frmHome.Designer.cs:202 labelCard2Caption1.Text
            { 53800, "昨日统计" },  // frmHome.Designer.cs:212 labelCard2Title.Text
            { 53812, "roundPanel6" },  // frmHome.Designer.cs:225 cardPanel6.Name
            { 53838, "lblBnHeJi" },  // frmHome.Designer.cs:235 labelCard6Value3.Name
            { 53864, "本年合计：" },  // frmHome.Designer.cs:247 labelCard6Caption3.Text
            { 53878, "lblBnOutgo" },  // frmHome.Designer.cs:254 labelCard6Value2.Name
            { 53902, "lblBnIncome" },  // frmHome.Designer.cs:263 labelCard6Value1.Name
            { 53928, "本年流出：" },  // frmHome.Designer.cs:275 labelCard6Caption2.Text
            { 53942, "本年流入：" },  // frmHome.Designer.cs:285 labelCard6Caption1.Text
            { 53956, "本年统计" },  // frmHome.Designer.cs:295 labelCard6Title.Text
            { 53968, "roundPanel5" },  // frmHome.Designer.cs:308 cardPanel5.Name
            { 53994, "lblSyTotal" },  // frmHome.Designer.cs:318 labelCard5Value3.Name
            { 54030, "上月合计：" },  // frmHome.Designer.cs:330 labelCard5Caption3.Text
            { 54044, "lblSyLiuChu" },  // frmHome.Designer.cs:337 labelCard5Value2.Name
            { 54078, "lblSyIncome" },  // frmHome.Designer.cs:346 labelCard5Value1.Name
            { 54114, "上月流出：" },  // frmHome.Designer.cs:358 labelCard5Caption2.Text
            { 54128, "上月流入：" },  // frmHome.Designer.cs:368 labelCard5Caption1.Text
            { 54142, "上月统计" },  // frmHome.Designer.cs:378 labelCard5Title.Text
            { 54154, "roundPanel4" },  // frmHome.Designer.cs:391 cardPanel4.Name
            { 54180, "lblByTotal" },  // frmHome.Designer.cs:401 labelCard4Value3.Name
            { 54208, "本月合计：" },  // frmHome.Designer.cs:413 labelCard4Caption3.Text
            { 54222, "lblByLiuChu" },  // frmHome.Designer.cs:420 labelCard4Value2.Name
            { 54248, "lblByLiuRu" },  // frmHome.Designer.cs:429 labelCard4Value1.Name
            { 54276, "本月流出：" },  // frmHome.Designer.cs:441 labelCard4Caption2.Text
            { 54290, "本月流入：" },  // frmHome.Designer.cs:451 labelCard4Caption1.Text
            { 54304, "本月统计" },  // frmHome.Designer.cs:461 labelCard4Title.Text
            { 54316, "roundPanel3" },  // frmHome.Designer.cs:474 cardPanel3.Name
            { 54342, "lblBzHeJi" },  // frmHome.Designer.cs:484 labelCard3Value3.Name
            { 54368, "本周合计：" },  // frmHome.Designer.cs:496 labelCard3Caption3.Text
            { 54382, "lblBzOutgo" },  // frmHome.Designer.cs:503 labelCard3Value2.Name
            { 54406, "lblBzIncome" },  // frmHome.Designer.cs:512 labelCard3Value1.Name
            { 54432, "本周流出：" },  // frmHome.Designer.cs:524 labelCard3Caption2.Text
            { 54446, "本周流入：" },  // frmHome.Designer.cs:534 labelCard3Caption1.Text
            { 54460, "本周统计" },  // frmHome.Designer.cs:544 labelCard3Title.Text
            { 54472, "roundPanel1" },  // frmHome.Designer.cs:557 cardPanel1.Name
            { 54498, "lblJrTotal" },  // frmHome.Designer.cs:569 labelCard1Value3.Name
            { 54522, "今日合计：" },  // frmHome.Designer.cs:581 labelCard1Caption3.Text
            { 54536, "lblJrPaid" },  // frmHome.Designer.cs:588 labelCard1Value2.Name
            { 54558, "lblJrLiuRu" },  // frmHome.Designer.cs:597 labelCard1Value1.Name
            { 54582, "今日流出：" },  // frmHome.Designer.cs:609 labelCard1Caption2.Text
            { 54596, "今日流入：" },  // frmHome.Designer.cs:619 labelCard1Caption1.Text
            { 54610, "今日统计" },  // frmHome.Designer.cs:629 labelCard1Title.Text
            { 54622, "tabControlExt1" },  // frmHome.Designer.cs:638 tabControlMain.Name
            { 54654, "统计列表" },  // frmHome.Designer.cs:658 tabPageList.Text
            { 54666, "panel2" },  // frmHome.Designer.cs:667 panelList.Name
            { 54686, "dg1" },  // frmHome.Designer.cs:676 dataGridViewList.Name
            { 54708, "panel3" },  // frmHome.Designer.cs:689 panelListToolbar.Name
            { 54732, "flpList" },  // frmHome.Designer.cs:712 flowLayoutPanelList.Name
            { 54754, "日期：" },  // frmHome.Designer.cs:725 labelListDate.Text
            { 54764, "dtFrom" },  // frmHome.Designer.cs:731 dateTimePickerListStart.Name
            { 54780, "到" },  // frmHome.Designer.cs:744 labelListTo.Text
            { 54786, "dtTo" },  // frmHome.Designer.cs:750 dateTimePickerListEnd.Name
            { 54798, "btnLsQuery" },  // frmHome.Designer.cs:761 buttonListWangLai.Name
            { 54830, "往来方统计" },  // frmHome.Designer.cs:764 buttonListWangLai.Text
            { 54844, "btnFenLei" },  // frmHome.Designer.cs:775 buttonListFenLei.Name
            { 54866, "分类统计" },  // frmHome.Designer.cs:778 buttonListFenLei.Text
            { 54878, "btnTag" },  // frmHome.Designer.cs:789 buttonListTag.Name
            { 54894, "标签统计" },  // frmHome.Designer.cs:792 buttonListTag.Text
            { 54906, "btnUser" },  // frmHome.Designer.cs:803 buttonListJingBanRen.Name
            { 54924, "经办统计" },  // frmHome.Designer.cs:806 buttonListJingBanRen.Text
            { 54936, "numYear" },  // frmHome.Designer.cs:823 numericUpDownListYear.Name
            { 54954, "btnYearSum" },  // frmHome.Designer.cs:839 buttonListByYear.Name
            { 54978, "年度统计" },  // frmHome.Designer.cs:842 buttonListByYear.Text
            { 54990, "btnWangLaiMonth" },  // frmHome.Designer.cs:853 buttonListWangLaiYear.Name
            { 55024, "往来方年度统计" },  // frmHome.Designer.cs:856 buttonListWangLaiYear.Text
            { 55042, "btnFenLeiMonth" },  // frmHome.Designer.cs:867 buttonListFenLeiYear.Name
            { 55074, "分类年度统计" },  // frmHome.Designer.cs:870 buttonListFenLeiYear.Text
            { 55090, "btnTagMonth" },  // frmHome.Designer.cs:881 buttonListTagYear.Name
            { 55116, "标签年度统计" },  // frmHome.Designer.cs:884 buttonListTagYear.Text
            { 55132, "btnUserMonth" },  // frmHome.Designer.cs:895 buttonListJingBanRenYear.Name
            { 55160, "经办年度统计" },  // frmHome.Designer.cs:898 buttonListJingBanRenYear.Text
            { 55176, "统计图表" },  // frmHome.Designer.cs:912 tabPageChart.Text
            { 55188, "dtFrom2" },  // frmHome.Designer.cs:976 dateTimePickerChartStart.Name
            { 55206, "dtTo2" },  // frmHome.Designer.cs:995 dateTimePickerChartEnd.Name
            { 55220, "numYear2" },  // frmHome.Designer.cs:1068 numericUpDownChartYear.Name
            { 55240, "list.png" },  // frmHome.Designer.cs:1095
            { 55260, "chart.png" },  // frmHome.Designer.cs:1096
            { 55354, "frmHome" },  // frmHome.Designer.cs:1107 Name
            { 55728, "btnSchName" },  // frmDaily.cs:1721 btnSearchName.Name
            { 55752, "检索" },  // frmDaily.cs:1655 btnSearchDate.Text
            { 55782, "账目明细管理" },  // frmDaily.cs:1799 Text
            { 56974, "txtPsw" },  // frmUserAdd.cs:290 txtPassword.Name
            { 57154, "条数据" },  // frmDaily.cs:97 tslRecordCount.Text
            { 57164, "款项编号" },  // frmDaily.cs:172
            { 57176, "日期" },  // frmDaily.cs:173
            { 57184, "对象" },  // frmDaily.cs:174
            { 57196, "金额(元)" },  // frmDaily.cs:175
            { 57226, "款项经办人" },  // frmDaily.cs:178
            { 57266, "没有找到目标数据 -> 请刷新页面!" },  // frmDaily.cs:339
            { 57368, "输入错误 -> 请输入关键词！" },  // frmDaily.cs:566
            { 57446, "付款单" },  // frmDaily.cs:941 text
            { 57456, "收款单" },  // frmDaily.cs:945 text
            { 57466, "YSHOUZHI" },  // frmDaily.cs:947
            { 57486, "收款" },  // frmDaily.cs:947
            { 57498, "付款" },  // frmDaily.cs:955
            { 57506, "TITLE" },  // frmDaily.cs:958
            { 57520, "YCODE" },  // frmDaily.cs:960
            { 57534, "YDATE" },  // frmDaily.cs:962
            { 57548, "YNAME" },  // frmDaily.cs:964
            { 57562, "YZONG" },  // frmDaily.cs:966
            { 57576, "ACCNAME" },  // frmDaily.cs:968
            { 57598, "YJINGBANUSER" },  // frmDaily.cs:970
            { 57626, "YTYPE" },  // frmDaily.cs:972
            { 57640, "YMEMO" },  // frmDaily.cs:974
            { 57654, "YSHUOMING" },  // frmDaily.cs:976
            { 57874, "对象名称：" },  // frmDaily.cs:1700 lblName.Text
            { 58416, "toolStripSeparator1" },  // frmDaily.cs:1419 tssSeparator1.Name
            { 58458, "tsJump" },  // frmDaily.cs:1457 tstGoToPage.Name
            { 58474, "toolStripButton5.Image" },  // frmDaily.cs:1464
            { 58522, "toolStripButton5" },  // frmDaily.cs:1466 tsbGoTo.Name
            { 58558, "跳转" },  // frmDaily.cs:1468 tsbGoTo.Text
            { 58566, "toolStripSeparator2" },  // frmDaily.cs:1473 tssSeparator2.Name
            { 58608, "打印" },  // frmDaily.cs:1589 btnPrint.Text
            { 59730, "用户名称：" },  // frmUserAdd.cs:286 lblUserName.Text
            { 59744, "txtSearchName" },  // frmDaily.cs:1708 txtName.Name
            { 59778, "请输入用户名称！" },  // frmUserAdd.cs:48
            { 59802, "密码不能为空且两次输入的密码须一致！" },  // frmUserAdd.cs:55
            { 59842, "密码格式有误，请重新输入！" },  // frmUserAdd.cs:60
            { 59876, "此用户名称已经存在，请更换其他用户名！" },  // frmUserAdd.cs:78
            { 59918, " - 用户信息维护" },  // frmUserAdd.cs:142
            { 59940, "用户基本信息" },  // frmUserAdd.cs:228 grpInfo.Text
            { 59956, "txtCode" },  // frmUserAdd.cs:252 txtUserCode.Name
            { 59974, "用户编号：" },  // frmUserAdd.cs:261 lblUserCode.Text
            { 59988, "txtPsw2" },  // frmUserAdd.cs:265 txtPasswordConfirm.Name
            { 60006, "确认密码：" },  // frmUserAdd.cs:274 lblPasswordConfirm.Text
            { 60020, "用户密码：" },  // frmUserAdd.cs:299 lblPassword.Text
            { 60034, "chkPsw" },  // frmUserAdd.cs:338 chkKeepPassword.Name
            { 60050, "保留原密码" },  // frmUserAdd.cs:341 chkKeepPassword.Text
            { 60064, "frmUserAdd" },  // frmUserAdd.cs:360 Name
            { 60598, "收支摘要" },  // frmDaily.cs:176
            { 60610, "项目科目" },  // frmDaily.cs:177
            { 60622, "款项方式" },  // frmDaily.cs:179
            { 60634, "备注信息" },  // frmDaily.cs:180
            { 60646, " -> 账目明细" },  // frmDaily.cs:203
            { 60672, "上月尚未结存，请先进行月结存操作！" },  // frmDaily.cs:273
            { 60732, "该月份已经结存，不允许新增、修改或删除！" },  // frmDaily.cs:280
            { 60786, "此操作不可逆 -> 确定吗?" },  // frmDaily.cs:469
            { 60818, "导出账目明细" },  // frmDaily.cs:858
            { 60838, "账目明细数据" },  // frmDaily.cs:891
            { 60862, "YLEIBIE" },  // frmDaily.cs:978
            { 60880, "DATEFROM" },  // frmDaily.cs:1154
            { 60900, "DATETO" },  // frmDaily.cs:1156
            { 60916, "QRY" },  // frmDaily.cs:1160
            { 60926, "依据录入日期统计" },  // frmDaily.cs:1160
            { 60946, "依据出纳日期统计" },  // frmDaily.cs:1164
            { 60966, "MEMO" },  // frmDaily.cs:1167
            { 60978, "账目明细清单" },  // frmDaily.cs:1169
            { 60994, "账目信息" },  // frmDaily.cs:1350 grpList.Text
            { 61014, "chkInputDate" },  // frmDaily.cs:1637 chkOption.Name
            { 61042, "按录入日期检索" },  // frmDaily.cs:1640 chkOption.Text
            { 61060, "btnSchDate" },  // frmDaily.cs:1652 btnSearchDate.Name
            { 61084, "btnExport1" },  // frmDaily.cs:1668 btnExportDate.Name
            { 61108, "导出账目明细到CSV文件" },  // frmDaily.cs:1672
            { 61140, "打印账目清单" },  // frmDaily.cs:1688
            { 61156, "chkExact" },  // frmDaily.cs:1734 chkNameOption.Name
            { 61176, "精确匹配" },  // frmDaily.cs:1737 chkNameOption.Text
            { 61188, "btnColMode" },  // frmDaily.cs:1780 btnColumnMode.Name
            { 61212, "切换列宽显示模式" },  // frmDaily.cs:1784
            { 61232, "frmDaily" },  // frmDaily.cs:1797 Name
        };

        /// <summary>
        /// 取编号对应的字符串；编号不存在时抛出 KeyNotFoundException
        /// </summary>
        public static string Get(int id)
        {
            string value;
            if (table.TryGetValue(id, out value))
            {
                return value;
            }
            throw new KeyNotFoundException("字符串表中没有编号 " + id);
        }
    }
}
