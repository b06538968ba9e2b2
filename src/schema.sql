CREATE TABLE IF NOT EXISTS auto_profile(
 autoid INTEGER PRIMARY KEY AUTOINCREMENT,
 profile_name TEXT, image_type TEXT, image_path TEXT, font_type TEXT, font_size TEXT,
 sign_position TEXT, sign_x TEXT, sign_y TEXT, sign_h TEXT, sign_w TEXT,
 page_mode TEXT, page_no TEXT, green_mark TEXT, certify_doc TEXT, certify_type TEXT, hash_algo TEXT,
 chk_reason TEXT, reason_text TEXT, chk_location TEXT, location_text TEXT,
 chk_signname TEXT, signname_label TEXT, chk_fulldetail TEXT, chk_date TEXT, date_label TEXT, date_type TEXT,
 chk_righttoleft TEXT, chk_other TEXT, other_label TEXT, other_text TEXT, description TEXT);
CREATE TABLE IF NOT EXISTS log_data(
 log_id INTEGER PRIMARY KEY AUTOINCREMENT,
 log_date TEXT, sign_file TEXT, sign_filesize TEXT, Sign_time INTEGER, log_descr TEXT);
CREATE TABLE IF NOT EXISTS dsc_register(
 dsc_id INTEGER PRIMARY KEY AUTOINCREMENT,
 dsc_name TEXT, dsc_serialno TEXT, dsc_email TEXT, dsc_validtill TEXT);
