#!/usr/bin/env python3
"""Stand-in for the tax authority's online invoice service (API 3.0), for tries and tests only.

It answers queryInvoiceDigest and queryInvoiceData on 127.0.0.1 from invoice data documents
(InvoiceData XML, plain *.xml or gzip-compressed *.xml.gz) in a folder. Each request's user block
is checked against a users file (login, SHA-512 password hash, tax number, SHA3-512 request
signature). Digests are filtered by direction, the requester's tax number and the issue date
(at most 35 days), and paged.

    python3 stubs/nav/server.py [--port 8765] [--users users.json] [--invoices invoices] [--page-size 100]
"""
import argparse
import base64
import gzip
import hashlib
import json
import os
import sys
from datetime import date
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.etree import ElementTree as ET

API = "http://schemas.nav.gov.hu/OSA/3.0/api"
COMMON = "http://schemas.nav.gov.hu/NTCA/1.0/common"


def local(tag):
    return tag.rsplit("}", 1)[-1]


def find(element, path):
    """The first element along a path of local names, namespaces ignored."""
    for name in path.split("/"):
        if element is None:
            return None
        element = next((child for child in element if local(child.tag) == name), None)
    return element


def text(element, path):
    found = find(element, path)
    return found.text.strip() if found is not None and found.text else None


class ServiceError(Exception):
    def __init__(self, code, message):
        super().__init__(message)
        self.code = code
        self.message = message


def load_invoice(path):
    raw = open(path, "rb").read()
    compressed = path.endswith(".gz")
    root = ET.fromstring(gzip.decompress(raw) if compressed else raw)
    head = find(root, "invoiceMain/invoice/invoiceHead")
    summary = find(root, "invoiceMain/invoice/invoiceSummary/summaryNormal")
    stem = os.path.basename(path).split(".")[0]
    return {
        "raw": raw,
        "compressed": compressed,
        "invoiceNumber": text(root, "invoiceNumber"),
        "invoiceIssueDate": text(root, "invoiceIssueDate"),
        "supplierTaxNumber": text(head, "supplierInfo/supplierTaxNumber/taxpayerId"),
        "supplierGroupMemberTaxNumber": text(head, "supplierInfo/groupMemberTaxNumber/taxpayerId"),
        "supplierName": text(head, "supplierInfo/supplierName"),
        "customerTaxNumber": text(head, "customerInfo/customerVatData/customerTaxNumber/taxpayerId"),
        "customerName": text(head, "customerInfo/customerName"),
        "paymentMethod": text(head, "invoiceDetail/paymentMethod"),
        "invoiceDeliveryDate": text(head, "invoiceDetail/invoiceDeliveryDate"),
        "currency": text(head, "invoiceDetail/currencyCode"),
        "invoiceNetAmount": text(summary, "invoiceNetAmount"),
        "invoiceVatAmount": text(summary, "invoiceVatAmount"),
        "transactionId": stem.upper()[:30],
    }


class Service:
    def __init__(self, users_file, invoices_dir, page_size):
        self.users_file = users_file
        self.invoices_dir = invoices_dir
        self.page_size = page_size

    def invoices(self):
        names = sorted(n for n in os.listdir(self.invoices_dir) if n.endswith(".xml") or n.endswith(".xml.gz"))
        return [load_invoice(os.path.join(self.invoices_dir, n)) for n in names]

    def authenticate(self, request):
        request_id = text(request, "header/requestId")
        timestamp = text(request, "header/timestamp") or ""
        user = find(request, "user")
        login = text(user, "login")
        users = json.load(open(self.users_file, encoding="utf-8"))
        account = next((u for u in users if u["login"] == login), None)
        password_hash = hashlib.sha512(account["password"].encode()).hexdigest().upper() if account else None
        if account is None or text(user, "passwordHash") != password_hash or text(user, "taxNumber") != account["taxNumber"]:
            raise ServiceError("INVALID_SECURITY_USER", "Helytelen authentikációs adatok!")
        signed = request_id + "".join(c for c in timestamp[:19] if c.isdigit()) + account["signKey"]
        if text(user, "requestSignature") != hashlib.sha3_512(signed.encode()).hexdigest().upper():
            raise ServiceError("INVALID_REQUEST_SIGNATURE", "Helytelen kérés aláírás!")
        return account["taxNumber"]

    @staticmethod
    def visible(invoice, direction, tax_number):
        if direction == "OUTBOUND":
            return tax_number in (invoice["supplierTaxNumber"], invoice["supplierGroupMemberTaxNumber"])
        return invoice["customerTaxNumber"] == tax_number

    def query_invoice_digest(self, request, tax_number):
        direction = text(request, "invoiceDirection")
        page = int(text(request, "page") or "1")
        issue = find(request, "invoiceQueryParams/mandatoryQueryParams/invoiceIssueDate")
        date_from = date.fromisoformat(text(issue, "dateFrom"))
        date_to = date.fromisoformat(text(issue, "dateTo"))
        if date_to < date_from or (date_to - date_from).days > 34:
            raise ServiceError("INVALID_REQUEST", "A lekérdezett időszak legfeljebb 35 nap lehet.")
        found = [i for i in self.invoices() if self.visible(i, direction, tax_number)
                 and date_from <= date.fromisoformat(i["invoiceIssueDate"]) <= date_to]
        pages = (len(found) + self.page_size - 1) // self.page_size
        result = ET.Element("{%s}invoiceDigestResult" % API)
        ET.SubElement(result, "{%s}currentPage" % API).text = str(page)
        ET.SubElement(result, "{%s}availablePage" % API).text = str(pages)
        for invoice in found[(page - 1) * self.page_size:page * self.page_size]:
            digest = ET.SubElement(result, "{%s}invoiceDigest" % API)
            for name in ("invoiceNumber", "invoiceIssueDate", "supplierTaxNumber", "supplierGroupMemberTaxNumber",
                         "supplierName", "customerTaxNumber", "customerName", "paymentMethod", "invoiceDeliveryDate",
                         "currency", "invoiceNetAmount", "invoiceVatAmount", "transactionId"):
                if invoice[name] is not None:
                    ET.SubElement(digest, "{%s}%s" % (API, name)).text = invoice[name]
        return "QueryInvoiceDigestResponse", [result]

    def query_invoice_data(self, request, tax_number):
        query = find(request, "invoiceNumberQuery")
        number = text(query, "invoiceNumber")
        direction = text(query, "invoiceDirection")
        supplier = text(query, "supplierTaxNumber")
        for invoice in self.invoices():
            if invoice["invoiceNumber"] == number and self.visible(invoice, direction, tax_number) \
                    and supplier in (None, invoice["supplierTaxNumber"]):
                result = ET.Element("{%s}invoiceDataResult" % API)
                ET.SubElement(result, "{%s}invoiceData" % API).text = base64.b64encode(invoice["raw"]).decode()
                ET.SubElement(result, "{%s}compressedContentIndicator" % API).text = str(invoice["compressed"]).lower()
                return "QueryInvoiceDataResponse", [result]
        return "QueryInvoiceDataResponse", []


def response(name, body, func_code="OK", error=None):
    root = ET.Element("{%s}%s" % (API, name))
    ET.SubElement(root, "{%s}header" % COMMON)
    result = ET.SubElement(root, "{%s}result" % COMMON)
    ET.SubElement(result, "{%s}funcCode" % COMMON).text = func_code
    if error is not None:
        ET.SubElement(result, "{%s}errorCode" % COMMON).text = error.code
        ET.SubElement(result, "{%s}message" % COMMON).text = error.message
    root.extend(body)
    return ET.tostring(root, encoding="utf-8", xml_declaration=True)


def handler_for(service):
    operations = {"queryInvoiceDigest": service.query_invoice_digest, "queryInvoiceData": service.query_invoice_data}

    class Handler(BaseHTTPRequestHandler):
        def do_POST(self):
            operation = operations.get(self.path.rstrip("/").rsplit("/", 1)[-1])
            status = 200
            try:
                if operation is None:
                    raise ServiceError("OPERATION_FAILED", "Ismeretlen művelet: " + self.path)
                request = ET.fromstring(self.rfile.read(int(self.headers.get("Content-Length", 0))))
                name, body = operation(request, service.authenticate(request))
                answer = response(name, body)
            except ServiceError as error:
                status = 400 if error.code == "INVALID_REQUEST" else 500
                answer = response("GeneralErrorResponse", [], "ERROR", error)
            self.send_response(status)
            self.send_header("Content-Type", "application/xml;charset=UTF-8")
            self.send_header("Content-Length", str(len(answer)))
            self.end_headers()
            self.wfile.write(answer)

        def log_message(self, format, *args):
            sys.stderr.write("nav stub: " + format % args + "\n")

    return Handler


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8765, help="0 picks a free port")
    parser.add_argument("--users", default=os.path.join(here, "users.json"))
    parser.add_argument("--invoices", default=os.path.join(here, "invoices"))
    parser.add_argument("--page-size", type=int, default=100)
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port),
                                 handler_for(Service(args.users, args.invoices, args.page_size)))
    print("http://127.0.0.1:%d/invoiceService/v3" % server.server_port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
