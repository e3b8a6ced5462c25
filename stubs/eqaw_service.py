#!/usr/bin/env python3
"""Stand-in for the EQAW web service (EQAWHelp.asmx, GetFile.aspx) and the SMS gateway.

Neither real server can be had here. This is a small working replacement written from the
client's calls (../shared/service.md): state lives in memory, every answer is computed from that
state and the request. Reach it as an HTTP proxy (http_proxy=http://127.0.0.1:PORT) or directly.

    python3 stubs/eqaw_service.py PORT
"""
import hashlib
import itertools
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote_plus, unquote_to_bytes, urlsplit
from xml.sax.saxutils import escape

# Reference lists: users (name, password, participant code, role: -3 lab staff, 1 field engineer)
USERS = {"cts": ("cts123", "P1001", "1"), "lss": ("lss123", "P1002", "-3")}
LEVELS = [("1", "三级甲等"), ("2", "二级甲等")]
PROVINCES = [("11", "北京市"), ("31", "上海市")]
MODELS = [("1", "BC-5390"), ("2", "XN-1000")]
ITEMS = {"1": [("101", "白细胞计数", "WBC"), ("102", "红细胞计数", "RBC"), ("103", "血红蛋白", "HGB")],
         "2": [("201", "血小板计数", "PLT"), ("202", "红细胞压积", "HCT")]}
MATERIALS = [("1", "血细胞质控品"), ("2", "生化质控品")]
LOTS = {"1": [("11", "低值", "B2601"), ("12", "高值", "B2602")],
        "2": [("21", "正常值", "C2601"), ("22", "病理值", "C2602")]}

lock = threading.Lock()
boxes = {}        # MacCode -> the hospital registered on it
instruments = {}  # SetId -> an instrument installed on a box, with its LSS settings
sms = {}          # mobile -> texts received
ids = itertools.count(1)


def box_sets(mac):
    return [(sid, i) for sid, i in instruments.items() if i["mac"] == mac]


def table(rows):
    if not rows:
        return ""
    cells = lambda row: "".join("<c%d>%s</c%d>" % (n, escape(str(v)), n) for n, v in enumerate(row))
    return "<NewDataSet>" + "".join("<Table>%s</Table>" % cells(r) for r in rows) + "</NewDataSet>"


def md5_check(mac):
    return hashlib.md5(mac.encode()).hexdigest()[8:24]


def call(method, q):
    """Answers one EQAWHelp.asmx method: a string, or a list of rows for a table."""
    mac = q.get("MacCode", "")
    box = boxes.get(mac)
    inst = instruments.get(q.get("SetId", ""))
    if method == "LoginIn":
        user = USERS.get(q.get("PostPar1"))
        if not user or user[0] != q.get("PostPar2"):
            return []
        return [(user[1], user[2], "1" if box_sets(mac) else "0")]
    if method == "CheckFirst":
        return [(box["reg_name"], box["name"])] if box else []
    if method == "DelThisMac":
        if not box and not box_sets(mac):
            return "-1"
        boxes.pop(mac, None)
        for sid, _ in box_sets(mac):
            del instruments[sid]
        return "0"
    if method == "GetHosLvList":
        return LEVELS
    if method == "GetProvList":
        return PROVINCES
    if method == "GetItmList":
        return MODELS
    if method == "GetMtrList":
        return MATERIALS
    if method == "InsertNewHos":
        if box or q.get("HlvId") not in dict(LEVELS) or q.get("ProvId") not in dict(PROVINCES):
            return "-1"
        boxes[mac] = {"name": q.get("HosName", ""), "reg_name": "", "dep_id": str(next(ids)),
                      "dep_name": q.get("DepName", ""), "level": q["HlvId"], "address": q.get("AddressTxt", ""),
                      "prov": q["ProvId"], "otl": "0", "lss": ("", "", "", ""), "sheet": False}
        return "0"
    if method == "GetItmDetaList":
        return [(i["model"], dict(MODELS)[i["model"]], i["code"], i["serial"], "0", sid) + i["cts"]
                for sid, i in box_sets(mac)]
    if method == "GetRegBoxDepId":
        return box["dep_id"] if box else "0"
    if method == "GetThisMaxCode":
        deps = [b["dep_id"] for b in boxes.values()]
        if q.get("DepId") not in deps:
            return "-999"
        return [(sum(1 for i in instruments.values() if i["dep"] == q["DepId"]) + 1,)]
    if method == "InsertNewItm":
        if q.get("ItmId") not in dict(MODELS):
            return "-1"
        instruments[str(next(ids))] = {
            "mac": mac, "dep": q.get("DepId", ""), "model": q["ItmId"], "code": q.get("MaxSetCode", ""),
            "serial": q.get("ItmSerCode", ""), "samples": {}, "channels": {}, "lot_type": "0",
            "cts": (q.get("CTSName", ""), q.get("CTSPhone", ""), q.get("CTSMail", ""), q.get("CTSCmy", ""))}
        return "0"
    if method == "GetSetInfor":
        return [(inst["model"], inst["serial"]) + inst["cts"]] if inst else []
    if method == "UpdateItmInfor":
        if not inst or q.get("ItmId") not in dict(MODELS):
            return "-1"
        inst.update(model=q["ItmId"], serial=q.get("ItmSer", ""),
                    cts=(q.get("CTSName", ""), q.get("CTSPhone", ""), q.get("CTSMail", ""), q.get("CTSCMY", "")))
        return "0"
    if method == "CreatFinishPDF":
        if not box or not box_sets(mac):
            return "-2"
        box["sheet"] = True
        return "0"
    if method == "CheckLSSSetting":
        return "1" if any(i["samples"] and i["channels"] for _, i in box_sets(mac)) else "0"
    if method == "GetSampleNo":
        saved = inst["samples"] if inst else {}
        return [lot + (saved.get(lot[0], ""),) for lot in LOTS.get(q.get("MtrId"), [])]
    if method == "GetXCGCode":
        return [item + (inst["channels"].get(item[0], ""),) for item in ITEMS[inst["model"]]] if inst else []
    if method == "GetSampleNoType":
        return inst["lot_type"] if inst else "0"
    if method == "DelConfigInfor":
        if inst and q.get("DelType") == "L":
            for lot in LOTS.get(q.get("SpCon1"), []):
                inst["samples"].pop(lot[0], None)
        elif inst and q.get("DelType") == "X":
            inst["channels"].clear()
        return "0"
    if method in ("InsertNewLot", "InsertNewXCG", "InsertLotType"):
        if not inst:
            return "-1"
        if method == "InsertNewLot":
            inst["samples"][q.get("LotId", "")] = q.get("SampleNo", "")
        elif method == "InsertNewXCG":
            inst["channels"][q.get("TsiId", "")] = q.get("XCGCode", "")
        else:
            inst["lot_type"] = q.get("SampleLoc", "0")
        return "0"
    if method == "GetHosInfor":
        if not box:
            return []
        return [(box["reg_name"] or box["name"], box["level"], box["address"], box["prov"], box["otl"]) + box["lss"]]
    if method == "UpdateHosInfor2":
        if not box:
            return "-1"
        box.update(reg_name=q.get("HosName", ""), level=q.get("HlvId", ""), address=q.get("HosAddress", ""),
                   prov=q.get("ProvId", ""), otl=q.get("IsOTL", "0"),
                   lss=(q.get("LssName", ""), q.get("LssCompany", ""), q.get("LssMail", ""), q.get("LssPhone", "")))
        return "0"
    return None


def install_sheet(mac):
    box = boxes[mac]
    lines = ["E-Box install sheet / EC-Box序列号 " + mac,
             "医院: %s  科室: %s  地址: %s" % (box["name"], box["dep_name"], box["address"])]
    for sid, i in box_sets(mac):
        lines.append("仪器 %s  注册号 %s  序列号 %s  CTS %s" % (dict(MODELS)[i["model"]], i["code"], i["serial"], i["cts"][0]))
    return "\n".join(lines) + "\n"


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        """A form post (LoginIn's user and password) is answered as the same call by GET."""
        self.do_GET(self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("ascii"))

    def do_GET(self, form=""):
        url = urlsplit(self.path)
        raw = [p.split("=", 1) + [""] for p in (url.query + "&" + form).split("&") if p]
        q = {unquote_plus(k): unquote_plus(v) for k, v, *_ in raw}
        with lock:
            if "/EQAWHelp.asmx/" in url.path:
                answer = call(url.path.rsplit("/", 1)[1], q)
                if answer is None:
                    return self.reply(500, "text/plain", "unknown method")
                text = answer if isinstance(answer, str) else table(answer)
                return self.reply(200, "text/xml", '<?xml version="1.0" encoding="utf-8"?>\n'
                                  '<string xmlns="http://tempuri.org/">%s</string>' % escape(text))
            if url.path.endswith("/GetFile.aspx"):
                mac = q.get("MacCode", "")
                if q.get("Type") != "FP" or q.get("MacC") != md5_check(mac) or not boxes.get(mac, {}).get("sheet"):
                    return self.reply(403, "text/plain", "forbidden")
                return self.reply(200, "text/plain", install_sheet(mac))
            if url.path.endswith("/api/get_send/"):
                msg = dict((k, v) for k, v, *_ in raw).get("msg", "")
                if not q.get("mobile") or not msg:
                    return self.reply(200, "text/plain", "5")  # the gateway's code: no mobile or no text
                sms.setdefault(q["mobile"], []).append(unquote_to_bytes(msg).decode("gb2312"))
                return self.reply(200, "text/plain", "0")  # sent
            if url.path == "/SmsLog":
                return self.reply(200, "text/plain", "\n".join(sms.get(q.get("mobile", ""), [])))
        self.reply(404, "text/plain", "not found")

    def reply(self, status, kind, body):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", kind + "; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    print("EQAW service stand-in on 127.0.0.1:%d" % server.server_port, flush=True)
    server.serve_forever()
