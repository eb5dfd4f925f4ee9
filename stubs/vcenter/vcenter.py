#!/usr/bin/env python3
"""STAND-IN for an ESX host or vCenter Server: not either of them, which command other machines.
It only lets VMStats run in ESX/vCenter mode, answering on 127.0.0.1 the vim25 SOAP calls that
VMStats makes from an inventory JSON file.

    python3 vcenter.py PORT INVENTORY.json

GET /mob answers 401 (a real one asks for a login there), other paths 404. POST /sdk answers
RetrieveServiceContent, Login, Logout, RetrieveProperties and QueryPerf. RetrieveProperties
returns every object of each requested type with the requested properties; it does not walk
the traversal specs. QueryPerf answers the counter disk.maxTotalLatency with each VM's
"latency". The inventory holds the login it accepts and the objects with their properties,
keyed by vSphere property path; a reference to an object is {"type": ..., "value": ...}.
Standard library only.
"""
import json
import sys
import uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape, quoteattr

VIM = "urn:vim25"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
COOKIE = "vmware_soap_session"
# the performance counters this server keeps: key, group, name
COUNTERS = [(2, "cpu", "usage"), (6, "disk", "maxTotalLatency")]
LATENCY_COUNTER = 6
# the xsi:type of text properties that are enumerations
ENUMS = {"runtime.powerState": "VirtualMachinePowerState"}
SERVICE = {"rootFolder": ("Folder", "group-d1"), "propertyCollector": ("PropertyCollector", "propertyCollector"),
           "sessionManager": ("SessionManager", "SessionManager"), "perfManager": ("PerformanceManager", "PerfMgr")}


def mor(tag, type_, value, xsi=False):
    kind = ' xsi:type="ManagedObjectReference"' if xsi else ""
    return "<%s%s type=%s>%s</%s>" % (tag, kind, quoteattr(type_), escape(value), tag)


def val(path, value):
    if isinstance(value, bool):
        return '<val xsi:type="xsd:boolean">%s</val>' % ("true" if value else "false")
    if isinstance(value, int):
        return '<val xsi:type="xsd:long">%d</val>' % value
    if isinstance(value, dict):
        return mor("val", value["type"], value["value"], True)
    if isinstance(value, list):
        return '<val xsi:type="ArrayOfManagedObjectReference">%s</val>' % "".join(
            mor("ManagedObjectReference", v["type"], v["value"]) for v in value)
    return '<val xsi:type="%s">%s</val>' % (ENUMS.get(path, "xsd:string"), escape(str(value)))


def counters():
    return '<val xsi:type="ArrayOfPerfCounterInfo">%s</val>' % "".join(
        "<PerfCounterInfo><key>%d</key><nameInfo><key>%s</key></nameInfo><groupInfo><key>%s</key></groupInfo>"
        "<rollupType>latest</rollupType></PerfCounterInfo>" % (key, name, group) for key, group, name in COUNTERS)


def envelope(body):
    return ('<soapenv:Envelope xmlns:soapenv="%s" xmlns:xsd="http://www.w3.org/2001/XMLSchema" '
            'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"><soapenv:Body>%s</soapenv:Body></soapenv:Envelope>'
            % (SOAP, body))


class VCenter(BaseHTTPRequestHandler):
    inventory = {}
    sessions = set()

    def answer(self, status, text, headers=()):
        body = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        for header in headers:
            self.send_header(*header)
        self.end_headers()
        self.wfile.write(body)

    def fault(self, reason):
        self.answer(500, envelope("<soapenv:Fault><faultcode>ServerFaultCode</faultcode><faultstring>%s</faultstring>"
                                  "</soapenv:Fault>" % escape(reason)))

    def do_GET(self):
        if self.path.rstrip("/") == "/mob":
            self.answer(401, "", [("WWW-Authenticate", 'Basic realm="VMware HTTP server"')])
        else:
            self.answer(404, "")

    def do_POST(self):
        if self.path.rstrip("/") != "/sdk":
            return self.answer(404, "")
        call = ET.fromstring(self.rfile.read(int(self.headers.get("Content-Length", 0)))).find("{%s}Body/*" % SOAP)
        name = call.tag.split("}")[-1]
        cookie = self.headers.get("Cookie", "")
        headers = []
        if name == "RetrieveServiceContent":
            result = "<returnval>%s</returnval>" % "".join(mor(k, *v) for k, v in SERVICE.items())
        elif name == "Login":
            login = self.inventory.get("login", {})
            if (call.findtext("{%s}userName" % VIM), call.findtext("{%s}password" % VIM) or "") != \
                    (login.get("user"), login.get("password")):
                return self.fault("Cannot complete login due to an incorrect user name or password.")
            session = str(uuid.uuid4())
            self.sessions.add(session)
            headers.append(("Set-Cookie", '%s="%s"; Path=/' % (COOKIE, session)))
            result = "<returnval><key>%s</key><userName>%s</userName></returnval>" % (session, escape(login["user"]))
        elif not any('%s="%s"' % (COOKIE, s) in cookie for s in self.sessions):
            return self.fault("The session is not authenticated.")
        elif name == "Logout":
            self.sessions.difference_update(s for s in list(self.sessions) if s in cookie)
            result = ""
        elif name == "RetrieveProperties":
            result = self.retrieve_properties(call)
        elif name == "QueryPerf":
            result = self.query_perf(call)
        else:
            return self.fault("Unsupported call %s" % name)
        self.answer(200, envelope('<%sResponse xmlns="%s">%s</%sResponse>' % (name, VIM, result, name)), headers)

    def retrieve_properties(self, call):
        result = []
        for spec in call.iter("{%s}propSet" % VIM):
            type_ = spec.findtext("{%s}type" % VIM)
            paths = [p.text for p in spec.findall("{%s}pathSet" % VIM)]
            if type_ == "PerformanceManager":
                props = "<propSet><name>perfCounter</name>%s</propSet>" % counters() if "perfCounter" in paths else ""
                result.append("<returnval>%s%s</returnval>" % (mor("obj", *SERVICE["perfManager"]), props))
                continue
            for o in self.inventory.get("objects", []):
                if o["type"] == type_:
                    properties = o.get("properties", {})
                    props = "".join("<propSet><name>%s</name>%s</propSet>" % (escape(p), val(p, properties[p]))
                                    for p in paths if p in properties)
                    result.append("<returnval>%s%s</returnval>" % (mor("obj", o["type"], o["id"]), props))
        return "".join(result)

    def query_perf(self, call):
        latency = {o["id"]: o["latency"] for o in self.inventory.get("objects", []) if "latency" in o}
        result = []
        for spec in call.findall("{%s}querySpec" % VIM):
            entity = spec.find("{%s}entity" % VIM)
            ids = [int(m.findtext("{%s}counterId" % VIM)) for m in spec.findall("{%s}metricId" % VIM)]
            if entity.text in latency and LATENCY_COUNTER in ids:
                result.append('<returnval xsi:type="PerfEntityMetric">%s<value xsi:type="PerfMetricIntSeries">'
                              '<id><counterId>%d</counterId><instance></instance></id><value>%d</value></value></returnval>'
                              % (mor("entity", entity.get("type"), entity.text), LATENCY_COUNTER, latency[entity.text]))
        return "".join(result)


if __name__ == "__main__":
    with open(sys.argv[2]) as f:
        VCenter.inventory = json.load(f)
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), VCenter).serve_forever()
