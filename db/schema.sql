-- Database of POCTDGNCCDK (periodic supplier evaluation vouchers). Loads on a fresh database, and again over itself.
DROP VIEW IF EXISTS columns;
DROP TABLE IF EXISTS phqc4, ctqc4, phdgnccfile, dmkh, dmvt, dmdvcs, dmct, dmttct, users, rights, messages, options CASCADE;
DROP FUNCTION IF EXISTS inlist(text, text);
DROP FUNCTION IF EXISTS postqc4(varchar);
-- crypt() and gen_salt(): salted bcrypt hashes of the users' passwords
CREATE EXTENSION IF NOT EXISTS pgcrypto;

-- vouchers
CREATE TABLE phqc4 (
    stt_rec varchar(32) PRIMARY KEY,
    ma_ct varchar(3), ma_dvcs varchar(8), so_ct varchar(12), ngay_lct date, ngay_ct date,
    ma_nt varchar(3), ty_gia numeric(18, 4), ma_kh varchar(16), ong_ba varchar(64), dia_chi varchar(128),
    dien_thoai varchar(32), dien_giai varchar(256), ma_nv varchar(16), ngay_danh_gia date, ma_vt varchar(16),
    diem varchar(5), dinh_kem_file varchar(256), status varchar(1), user_id0 integer
);
-- ledger rows written by postqc4
CREATE TABLE ctqc4 (
    stt_rec varchar(32) PRIMARY KEY, ma_ct varchar(3), ma_dvcs varchar(8), so_ct varchar(12), ngay_ct date,
    ma_kh varchar(16), ma_nv varchar(16), ma_vt varchar(16), ngay_danh_gia date, diem varchar(5)
);
-- attached files, keyed by stt_rec + '1'
CREATE TABLE phdgnccfile (stt_rec varchar(33) PRIMARY KEY, filename varchar(256), filebin bytea);

-- lists
CREATE TABLE dmkh (ma_kh varchar(16) PRIMARY KEY, ten_kh varchar(128), cc_yn integer DEFAULT 0, nv_yn integer DEFAULT 0, status varchar(1) DEFAULT '1');
CREATE TABLE dmvt (ma_vt varchar(16) PRIMARY KEY, ten_vt varchar(128), status varchar(1) DEFAULT '1');
CREATE TABLE dmdvcs (ma_dvcs varchar(8) PRIMARY KEY, ten_dvcs varchar(128), status varchar(1) DEFAULT '1');
CREATE TABLE dmct (ma_ct varchar(3) PRIMARY KEY, ten_ct varchar(128), so_ct varchar(12), m_sl_ct0 integer, m_ngay_ct integer);
CREATE TABLE dmttct (ma_ct varchar(3), status varchar(1), statusname varchar(64), statusname2 varchar(64), PRIMARY KEY (ma_ct, status));

-- users, rights, texts and options of the framework
CREATE TABLE users (id integer PRIMARY KEY, name varchar(32) UNIQUE, password varchar(60), is_admin boolean, ma_dvcs varchar(8), units varchar(256));
CREATE TABLE rights (user_id integer, sysid varchar(16), read boolean, edit boolean, PRIMARY KEY (user_id, sysid));
CREATE TABLE messages (sysid varchar(16), id varchar(8), text_v varchar(256), text_e varchar(256), PRIMARY KEY (sysid, id));
CREATE TABLE options (name varchar(32) PRIMARY KEY, value varchar(256));

-- column lengths, read by the search form
CREATE VIEW columns AS
    SELECT column_name::varchar AS column_name, character_maximum_length AS length
    FROM information_schema.columns WHERE table_schema = 'public' AND table_name = 'phqc4';

CREATE FUNCTION inlist(p_value text, p_list text) RETURNS boolean AS $$
    SELECT trim(p_value) = ANY (SELECT trim(x) FROM unnest(string_to_array(p_list, ',')) AS x);
$$ LANGUAGE sql IMMUTABLE;

-- posts one voucher: its ledger row is written anew, and ledger rows of vouchers that are gone are dropped
CREATE FUNCTION postqc4(p_stt_rec varchar) RETURNS void AS $$
BEGIN
    DELETE FROM ctqc4 WHERE stt_rec = p_stt_rec OR stt_rec NOT IN (SELECT stt_rec FROM phqc4);
    INSERT INTO ctqc4 (stt_rec, ma_ct, ma_dvcs, so_ct, ngay_ct, ma_kh, ma_nv, ma_vt, ngay_danh_gia, diem)
        SELECT stt_rec, ma_ct, ma_dvcs, so_ct, ngay_ct, ma_kh, ma_nv, ma_vt, ngay_danh_gia, diem FROM phqc4 WHERE stt_rec = p_stt_rec;
END;
$$ LANGUAGE plpgsql;

-- seed data
INSERT INTO dmdvcs VALUES ('CTY', 'Công ty Cổ phần Thành Đạt', '1'), ('CN1', 'Chi nhánh Hà Nội', '1');
INSERT INTO dmkh VALUES
    ('NCC01', 'Công ty TNHH Thép Việt', 1, 0, '1'), ('NCC02', 'Công ty CP Bao bì Sài Gòn', 1, 0, '1'),
    ('NCC03', 'Công ty TNHH Hóa chất Minh Phát', 1, 0, '1'),
    ('NV01', 'Nguyễn Văn An', 0, 1, '1'), ('NV02', 'Trần Thị Bình', 0, 1, '1');
INSERT INTO dmvt VALUES ('VT01', 'Thép tấm 5 ly', '1'), ('VT02', 'Thùng carton 3 lớp', '1'), ('VT03', 'Sơn chống gỉ', '1');
INSERT INTO dmct VALUES ('QC4', 'Đánh giá nhà cung cấp định kỳ', '4', 20, 0);
INSERT INTO dmttct VALUES ('QC4', '0', 'Lập chứng từ', 'Draft'), ('QC4', '1', 'Đã duyệt', 'Approved');
INSERT INTO phqc4 VALUES
    ('CTYQC40000001', 'QC4', 'CTY', '1', '2026-11-02', '2026-11-02', 'VND', 1, 'NCC01', 'Lê Văn Cường', '12 Nguyễn Trãi, Q.1, TP.HCM', '028 3822 1234', 'Đánh giá quý 3', 'NV01', '2026-11-02', 'VT01', '4', '', '1', 1),
    ('CTYQC40000002', 'QC4', 'CTY', '2', '2026-11-16', '2026-11-16', 'VND', 1, 'NCC02', 'Phạm Thị Dung', '45 Lê Lợi, Q.3, TP.HCM', '028 3933 5678', 'Đánh giá quý 3', 'NV02', '2026-11-16', 'VT02', '3', '', '0', 1),
    ('CTYQC40000003', 'QC4', 'CTY', '3', '2026-12-01', '2026-12-01', 'VND', 1, 'NCC03', 'Võ Minh Hải', '8 Trần Phú, Thủ Đức, TP.HCM', '028 3744 9012', 'Đánh giá hóa chất', 'NV01', '2026-12-01', 'VT03', '5', '', '0', 2),
    ('CN1QC40000004', 'QC4', 'CN1', '4', '2026-12-03', '2026-12-03', 'VND', 1, 'NCC01', 'Đỗ Quang Huy', '20 Láng Hạ, Hà Nội', '024 3562 3456', 'Đánh giá chi nhánh', 'NV02', '2026-12-03', 'VT01', '2', '', '0', 1);
SELECT postqc4(stt_rec) FROM phqc4;

INSERT INTO users VALUES (1, 'admin', crypt('admin', gen_salt('bf')), true, 'CTY', 'CTY,CN1'), (2, 'user', crypt('user', gen_salt('bf')), false, 'CTY', 'CTY');
INSERT INTO rights VALUES (2, 'QC4Tran', false, true);
INSERT INTO options VALUES
    ('M_MA_NT0', 'VND'),
    ('M_SURE_DELE', 'Bạn có chắc chắn muốn xóa chứng từ này không?'),
    ('M_SURE_POST', 'Không chuyển được sổ cái. OK: quay lại chứng từ đang sửa (Lưu lại hoặc Hủy), Cancel: giữ bản đã lưu, không có sổ cái.'),
    ('m_process', 'Đang xử lý...');
INSERT INTO messages VALUES
    ('QC4Tran', '000', 'Đánh giá nhà cung cấp định kỳ', 'Periodic supplier evaluation'),
    ('QC4Tran', '001', 'Chi tiết', 'Details'),
    ('QC4Tran', '003', 'Người liên hệ', 'Contact person'),
    ('QC4Tran', '004', 'Địa chỉ', 'Address'),
    ('QC4Tran', '005', 'Điện thoại', 'Phone'),
    ('QC4Tran', '006', 'Diễn giải', 'Description'),
    ('QC4Tran', '007', 'Nhân viên đánh giá', 'Evaluated by'),
    ('QC4Tran', '008', 'Ngày đánh giá', 'Evaluation date'),
    ('QC4Tran', '009', 'Mã vật tư', 'Item'),
    ('QC4Tran', '010', 'Điểm', 'Score'),
    ('QC4Tran', '011', 'File đính kèm', 'Attached file'),
    ('QC4Tran', '012', 'Đơn vị', 'Unit'),
    ('QC4Tran', '013', 'Số chứng từ', 'Voucher no.'),
    ('QC4Tran', '014', 'Ngày lập', 'Voucher date'),
    ('QC4Tran', '015', 'Ngày hạch toán', 'Posting date'),
    ('QC4Tran', '016', 'Tỷ giá', 'Exchange rate'),
    ('QC4Tran', '017', 'Trạng thái', 'Status'),
    ('QC4Tran', '018', 'Xử lý', 'Action'),
    ('QC4Tran', '020', 'Nhà cung cấp', 'Supplier'),
    ('QC4Tran', 'M01', '1;1 - Kém;2;2 - Trung bình;3;3 - Khá;4;4 - Tốt;5;5 - Rất tốt', '1;1 - Poor;2;2 - Fair;3;3 - Good;4;4 - Very good;5;5 - Excellent'),
    ('QC4Tran', '100', 'Tìm kiếm chứng từ', 'Search vouchers'),
    ('QC4Tran', '101', 'Điều kiện lọc', 'Filter'),
    ('QC4Tran', '102', 'Số c.từ từ/đến', 'Voucher no. from/to'),
    ('QC4Tran', '103', 'Ngày c.từ từ/đến', 'Voucher date from/to'),
    ('QC4Tran', '114', 'Lọc theo NSD (0/1)', 'Own only (0/1)'),
    ('QC4Tran', '115', 'Trạng thái', 'Status'),
    ('QC4Tran', '116', '&Nhận', '&OK'),
    ('QC4Tran', '117', '&Hủy', '&Cancel'),
    ('QC4Tran', '201', 'Từ ngày/đến ngày', 'Date from/to'),
    ('QC4Tran', '202', 'Số đơn hàng', 'Order no.'),
    ('SYS', '001', 'Chưa nhập: {0}', 'Please enter: {0}'),
    ('SYS', '017', 'Không tìm thấy dữ liệu!', 'No data found!'),
    ('SYS', '900', '&Mới', '&New'),
    ('SYS', '901', 'Sao &chép', '&Copy'),
    ('SYS', '902', '&Sửa', '&Edit'),
    ('SYS', '903', '&Xóa', '&Delete'),
    ('SYS', '904', '&Lưu', 'Sa&ve'),
    ('SYS', '905', '&Hủy', 'C&ancel'),
    ('SYS', '906', '&Tìm', 'Sea&rch'),
    ('SYS', '908', '&In', '&Print'),
    ('SYS', '910', 'Đầu', 'First'),
    ('SYS', '911', 'Trước', 'Previous'),
    ('SYS', '912', 'Sau', 'Next'),
    ('SYS', '913', 'Cuối', 'Last'),
    ('SYS', '914', 'T&hoát', 'E&xit'),
    ('SYS', '920', '&Chứng từ', '&Voucher');
